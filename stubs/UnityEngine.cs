// A plain stand-in for the Unity engine: what the scripts and the example call.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public struct Vector3
{
	public float x, y, z;
	public static Vector3 zero;
	public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
	public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
	public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public struct Rect { public Rect(float x, float y, float width, float height) { } }

public enum KeyCode { Space }

public static class Input
{
	public static Dictionary<string, float> axes = new();
	public static HashSet<string> buttons = new();
	public static HashSet<KeyCode> keys = new();
	public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
	public static bool GetButton(string buttonName) => buttons.Contains(buttonName);
	public static bool GetKey(KeyCode key) => keys.Contains(key);
}

/// <summary>
/// Fixed per frame, unlike Unity's measured frame time.
/// </summary>
public static class Time { public static float deltaTime = 0.02f; }

public static class Physics { public static Vector3 gravity = new(0, -9.81f, 0); }

public static class Application
{
	public static string loadedLevelName;
	public static void LoadLevel(string name) => loadedLevelName = name;
}

public static class GUI { public static void Label(Rect position, string text) => Console.WriteLine(text); }

public class GameObject
{
	public Transform transform = new();
	public List<Component> components = new();
	public T AddComponent<T>() where T : Component, new()
	{
		// Runs neither Awake nor Start, unlike Unity.
		components.Add(new T { gameObject = this });
		return (T)components[^1];
	}
}

public class Transform
{
	public Vector3 position, eulerAngles;
	public Vector3 forward => new(MathF.Sin(eulerAngles.y * MathF.PI / 180), 0, MathF.Cos(eulerAngles.y * MathF.PI / 180));
	public void Rotate(float xAngle, float yAngle, float zAngle) => eulerAngles += new Vector3(xAngle, yAngle, zAngle);
}

public class Component
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);
	/// <summary>
	/// Searches only this object, unlike Unity, which also searches children.
	/// </summary>
	public T GetComponentInChildren<T>() where T : Component => GetComponent<T>();
	public void SendMessage(string methodName) => gameObject.components.ForEach(c => c.GetType().GetMethod(methodName)?.Invoke(c, null));
}

public class MonoBehaviour : Component { }

public class Collider : Component { }

public class CharacterController : Collider
{
	public bool isGrounded;
	public void Move(Vector3 motion)
	{
		transform.position += motion;
		// Only y = 0 counts as ground here; Unity's controller collides with scene colliders.
		isGrounded = transform.position.y <= 0;
		transform.position.y = Math.Max(transform.position.y, 0);
	}
}

public class Animator : Component
{
	private Dictionary<string, bool> bools = new();
	public void SetBool(string name, bool value) => bools[name] = value;
	public bool GetBool(string name) => bools.GetValueOrDefault(name);
}
