/*
 * Draws a start prompt at a fixed screen position and loads scene Room1 once the Space key is held
 * down.
 */
using UnityEngine;

[System.Serializable]
public class title_char : MonoBehaviour
{

	public title_char()
	{
	}

	public virtual void OnGUI()
	{
		GUI.Label(new Rect(300, 500, 1000, 600), "SPACEKEY:PUSHSTART");
	}

	public virtual void Update()
	{
		if(Input.GetKey(KeyCode.Space))
		{
			Application.LoadLevel("Room1");
		}
	}

	public virtual void Main()
	{
	}

}
