// The start: it plays the engine's part for the scripts.
using System;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		// Input is static, so this key and the axes below stay set for later calls.
		Input.keys.Add(KeyCode.Space);
		Console.WriteLine(ShowTitle());
		Input.axes["Vertical"] = Input.axes["Horizontal"] = 1;
		Console.WriteLine(Play(30));
		Console.WriteLine(EnterArea<area1>());
		Console.WriteLine(EnterArea<area2>());
		Console.WriteLine(EnterArea<area3>());
	}

	public static string ShowTitle()
	{
		title_char title = new GameObject().AddComponent<title_char>();
		title.OnGUI();
		title.Update();
		// Application's level name is static, so an earlier value stays when nothing loads a
		// level.
		return Application.loadedLevelName;
	}

	public static string Play(int frames)
	{
		GameObject cat = new GameObject();
		cat.AddComponent<CharacterController>();
		Animator animator = cat.AddComponent<Animator>();
		// Start is called by hand because this engine's AddComponent runs no start-up methods.
		cat.AddComponent<cat_ctrl_new>().Start();
		player_ctrl player = cat.AddComponent<player_ctrl>();
		camera_ctrl camera = new GameObject().AddComponent<camera_ctrl>();
		for (int frame = 0; frame < frames; frame++)
		{
			// Runs each public Update on the cat's components in added order.
			player.SendMessage("Update");
			camera.Update();
		}
		return $"Cat at {cat.transform.position} facing {cat.transform.eulerAngles.y}, camera {camera.transform.eulerAngles.y}, DoWalk {animator.GetBool("DoWalk")}";
	}

	public static string EnterArea<T>() where T : MonoBehaviour, new()
	{
		GameObject area = new GameObject();
		// dynamic binds OnTriggerEnter at run time, as T is known only as a MonoBehaviour.
		dynamic script = area.AddComponent<T>();
		flag areaFlag = area.AddComponent<flag>();
		script.OnTriggerEnter(null);
		return Application.loadedLevelName + ", flag " + areaFlag.a;
	}
}
