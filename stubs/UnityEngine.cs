// Plain stand-in for Unity: only what the scripts and example/Scene.cs call.
global using System.Numerics;

namespace UnityEngine;
public static class Extensions {
	extension(ref Vector3 v) {
		public static Vector3 up => Vector3.UnitY;
		public static Vector3 right => Vector3.UnitX;
		public static Vector3 forward => Vector3.UnitZ;
		public void Normalize() { if (v != Vector3.Zero) v = Vector3.Normalize(v); }
	}
	extension(Quaternion) {
		public static Vector3 operator *(Quaternion q, Vector3 v) => Vector3.Transform(v, Matrix4x4.CreateFromQuaternion(q));
	}
}

public class Transform {
	public Vector3 position;
	public Quaternion rotation = Quaternion.Identity;
	public void Translate(Vector3 v) { position += rotation * v; }
	public void RotateAround(Vector3 axis, float angle) { rotation = Quaternion.CreateFromAxisAngle(axis, angle) * rotation; }
}

public class GameObject {
	public List<Component> components = new();
	public Transform transform = new();
	public T AddComponent<T>() where T : Component, new() => Add(new T());
	public T Add<T>(T c) where T : Component { c.gameObject = this; components.Add(c); return c; }
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
	/// <summary>
	/// The copy gets a fresh Transform at the origin, unlike Unity, which copies the original's
	/// position and rotation.
	/// </summary>
	public static GameObject Instantiate(GameObject original) {
		GameObject copy = new GameObject();
		foreach (Component c in original.components) copy.Add((Component)c.MemberwiseClone());
		return copy;
	}
}

public class MonoBehaviour : Component {}

public class Rigidbody : Component {
	/// <summary>
	/// Only prints; unlike Unity, it applies no force.
	/// </summary>
	public void AddForce(Vector3 force) { Console.WriteLine($"ball at {transform.position:F2} force {force:F2}"); }
}

public class Animator : Component {
	public void SetFloat(string name, float value) { Console.WriteLine($"{name} {value}"); }
}

public static class Input {
	public static Dictionary<string, float> values = new();
	public static float GetAxis(string name) => values.GetValueOrDefault(name);
	public static bool GetKey(string name) => values.ContainsKey(name);
}

/// <summary>
/// Fixed at 0.1, unlike Unity's measured frame time.
/// </summary>
public static class Time { public static float deltaTime = 0.1f; }
