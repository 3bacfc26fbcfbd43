// Stand-in for the Unity engine, only what src/ and the start use. Here a rotation is Euler angles that
// turn no point, the ground is the plane y = 0, OpenURL prints and LoadLevel empties the scene.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine;

public struct Vector3 {
	public float x, y, z;
	public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
	public static Vector3 operator - (Vector3 a, Vector3 b) { return a + -b; }
	public static Vector3 operator - (Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
	public static Vector3 operator * (Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
	public override string ToString () { return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z); }
}

public struct Quaternion {
	public Vector3 eulerAngles;
	public static Quaternion Euler (float x, float y, float z) { Quaternion q; q.eulerAngles = new Vector3(x, y, z); return q; }
	public static Quaternion operator * (Quaternion a, Quaternion b) { Quaternion q; q.eulerAngles = a.eulerAngles + b.eulerAngles; return q; }
}

public class Component {
	public GameObject gameObject;
	public Transform transform { get { return gameObject.transform; } }
	public Rigidbody rigidbody { get { return gameObject.GetComponent<Rigidbody>(); } }
}

public class GameObject {
	public static List<GameObject> scene = new List<GameObject>();
	public List<Component> components = new List<Component>();
	public Transform transform;
	public GameObject () { scene.Add(this); transform = AddComponent<Transform>(); }
	public T AddComponent<T> () where T : Component, new() {
		T component = new T();
		component.gameObject = this;
		components.Add(component);
		return component;
	}
	public T GetComponent<T> () where T : Component {
		foreach (Component component in components) if (component is T) return (T)component;
		return null;
	}
}

public class Transform : Component {
	public Vector3 position;
	public Quaternion rotation;
	public Vector3 up { get { return new Vector3(0, 1, 0); } }
	public Vector3 TransformPoint (Vector3 point) { return position + point; }
}

public class MonoBehaviour : Component {
	internal bool started;
	internal List<IEnumerator> coroutines = new List<IEnumerator>();
	public void StartCoroutine (IEnumerator routine) {
		if (routine.MoveNext()) coroutines.Add(routine);
	}
}

public class Camera : Component { public static Camera mainCamera; }

public class Rigidbody : Component {
	/// <summary>
	/// No step here moves a body by its velocity or applies gravity, unlike Unity, so these values
	/// change only when code sets them.
	/// </summary>
	public Vector3 velocity, angularVelocity;
	bool kinematic;
	public bool isKinematic {
		get { return kinematic; }
		set { kinematic = value; velocity = new Vector3(); angularVelocity = new Vector3(); }
	}
}

public class WheelCollider : Component {
	public Vector3 center;
	public float radius = 0.5f, suspensionDistance = 0.3f, steerAngle, rpm;
}

public struct RaycastHit { public Vector3 point; }

public static class Physics {
	public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance) {
		hit = new RaycastHit();
		// Distance counts in lengths of direction rather than in world units as in Unity, and a
		// level direction returns false.
		float distance = -origin.y / direction.y;
		hit.point = origin + direction * distance;
		return distance >= 0 && distance <= maxDistance;
	}
}

public static class Time { public static float deltaTime, time; }

public class WaitForSeconds {
	public float until;
	public WaitForSeconds (float seconds) { until = Time.time + seconds; }
}

public static class Application {
	public static string loadedLevelName;
	public static void OpenURL (string url) { Debug.Log("OpenURL " + url); }
	public static void LoadLevel (string name) { GameObject.scene.Clear(); loadedLevelName = name; }
}

public static class Debug {
	public static void Log (object message) { Console.WriteLine(message); }
}

public static class GUILayout {
	public static List<string> screen = new List<string>();
	public static string clicked;
	static bool horizontal;
	public static void Label (string text) {
		if (horizontal) screen[screen.Count - 1] = (screen[screen.Count - 1] + " " + text).Trim();
		else screen.Add(text);
	}
	public static bool Button (string text) {
		Label("[" + text + "]");
		return text == clicked;
	}
	public static void BeginHorizontal () { screen.Add(""); horizontal = true; }
	public static void EndHorizontal () { horizontal = false; }
}

public static class PlayerLoop {
	public static void Frame (float deltaTime) {
		Time.deltaTime = deltaTime;
		Time.time += deltaTime;
		GUILayout.screen.Clear();
		// Each behaviour runs Start, Update, its coroutines and OnGUI before the next one begins,
		// whereas Unity runs every Update before resuming coroutines.
		foreach (GameObject gameObject in GameObject.scene.ToArray()) {
			foreach (Component component in gameObject.components.ToArray()) {
				MonoBehaviour behaviour = component as MonoBehaviour;
				if (behaviour == null) continue;
				if (!behaviour.started) {
					behaviour.started = true;
					Call(behaviour, "Start");
				}
				Call(behaviour, "Update");
				foreach (IEnumerator routine in behaviour.coroutines.ToArray()) {
					WaitForSeconds wait = routine.Current as WaitForSeconds;
					if ((wait == null || Time.time >= wait.until) && !routine.MoveNext()) behaviour.coroutines.Remove(routine);
				}
				Call(behaviour, "OnGUI");
			}
		}
		GUILayout.clicked = null;
	}
	static void Call (MonoBehaviour behaviour, string name) {
		// Public methods are not found, so a public Start or Update never runs here, though Unity
		// calls it.
		MethodInfo method = behaviour.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
		if (method != null) method.Invoke(behaviour, null);
	}
}
