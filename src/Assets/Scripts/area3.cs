/*
 * When any collider enters this object's trigger, sends flaghit to its components, which bumps
 * flag, then loads scene Room4.
 */
using UnityEngine;

[System.Serializable]
public class area3 : MonoBehaviour
{
	public int flag;
	
	public area3()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider col)
	{
		SendMessage("flaghit");
		Application.LoadLevel("Room4");
	}

	public virtual void flaghit()
	{
		++flag;
	}

	public virtual void Main()
	{
	}

}
