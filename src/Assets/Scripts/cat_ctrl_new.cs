/*
 * Moves a CharacterController forward by vertical input, with jumping and accumulated gravity, and
 * toggles the child Animator's DoWalk flag to match.
 */
using UnityEngine;

[System.Serializable]
public class cat_ctrl_new : MonoBehaviour
{
	public float speed = 3;

	public float jumpPower = 6;
	private Vector3 direction = Vector3.zero;

	//キャラクター制御用のコンポーネント
	private CharacterController playerController;

	//アニメーション
	private Animator animator;

	public virtual void Start()
	{
		playerController = GetComponent<CharacterController>();

		//子オブジェクトのコンパネをする
		animator = GetComponentInChildren<Animator>();
	}

	public virtual void Update()
	{
		float ver = 0;
		Vector3 vec = Vector3.zero;
		if(playerController.isGrounded)
		{
			ver = Input.GetAxis("Vertical");
			vec = new Vector3(0, 0, ver);
			// Velocity is cleared only while grounded, so forward speed and vertical velocity
			// carry through a jump.
			direction = Vector3.zero;
		}
		
		// Walks only for forward input above 0.1, so backward input or any airborne frame, where
		// vec stays zero, stops the walk animation.
		if(!(vec.magnitude <= 0.1f || ver < 0))
		{
			direction += transform.forward * speed;
			animator.SetBool("DoWalk",true);
		}else{
			animator.SetBool("DoWalk",false);
		}
		
		if(playerController.isGrounded && Input.GetButton("Jump"))
		{
			direction.y += jumpPower;
		}
		
		direction.y += Physics.gravity.y * Time.deltaTime;
		playerController.Move(direction * Time.deltaTime);
	}

	public virtual void Main()
	{
	}

}
