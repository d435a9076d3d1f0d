/*
 * When any collider enters this object's trigger, sends flaghit to its components, which bumps
 * flag, then loads scene Room3.
 */
using UnityEngine;

[System.Serializable]
public class area2 : MonoBehaviour
{
	public int flag;
	
	public area2()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider col)
	{
		SendMessage("flaghit");
		Application.LoadLevel("Room3");
	}

	public virtual void flaghit()
	{
		++flag;
	}

	public virtual void Main()
	{
	}

}
