/*
 * Counts the flaghit messages this object receives in field a.
 */
using UnityEngine;

[System.Serializable]
public class flag : MonoBehaviour
{

	public int a;

	public flag()
	{
	}

	public virtual void flaghit()
	{
		++a;
	}

	public virtual void Main()
	{
	}

}
