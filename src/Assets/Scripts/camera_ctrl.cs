/*
 * Each frame, turns the object about its Y axis by horizontal input scaled down to 0.001.
 */
using UnityEngine;

[System.Serializable]
public class camera_ctrl : MonoBehaviour
{

	public camera_ctrl()
	{
	}

	public virtual void Update()
	{
		transform.Rotate(0, Input.GetAxis("Horizontal") * 0.001f, 0);
	}

	public virtual void Main()
	{
	}

}
