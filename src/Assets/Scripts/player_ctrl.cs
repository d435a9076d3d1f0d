/*
 * Each frame, turns the object about its Y axis by three degrees per unit of horizontal input.
 */
using UnityEngine;

[System.Serializable]
public class player_ctrl : MonoBehaviour
{

	public player_ctrl()
	{
	}

	public virtual void Update()
	{
		transform.Rotate(0, Input.GetAxis("Horizontal") * 3, 0);
	}

	public virtual void Main()
	{
	}

}
