// A plain stand-in for the Unity engine: only what the scripts in src/ use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object {
	public string name { get; set; }
	/// <summary>
	/// Only null gives false here, while Unity also gives false for a destroyed object.
	/// </summary>
	public static implicit operator bool(Object o) {
		return o != null;
	}
}

public class GameObject : Object {
	public static List<GameObject> all = new List<GameObject>();
	public string tag;
	public Transform transform;
	List<Component> components = new List<Component>();
	public GameObject(string name) {
		this.name = name;
		transform = AddComponent<Transform>();
		all.Add(this);
	}
	public T AddComponent<T>() where T : Component, new() {
		T component = new T { name = name, gameObject = this };
		components.Add(component);
		return component;
	}
	public T GetComponent<T>() where T : Component {
		return (T)components.Find(c => c is T);
	}
	/// <summary>
	/// A message that no component takes does nothing here, where Unity by default logs an error.
	/// </summary>
	public void SendMessage(string method, object value) {
		foreach (Component component in components) {
			MethodInfo info = component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (info != null) {
				info.Invoke(component, info.GetParameters().Length == 0 ? null : new object[] { value });
			}
		}
	}
}

public class Component : Object {
	public GameObject gameObject { get; set; }
	public Transform transform { get { return gameObject.transform; } }
	public Renderer renderer { get { return gameObject.GetComponent<Renderer>(); } }
	public Collider collider { get { return gameObject.GetComponent<Collider>(); } }
	public Animation animation { get { return gameObject.GetComponent<Animation>(); } }
	public void SendMessage(string method) {
		gameObject.SendMessage(method, null);
	}
}

// Nothing turns here.
public class Transform : Component {
	public Transform parent;
	public Vector3 position;
	public Transform FindChild(string name) {
		GameObject child = GameObject.all.Find(o => o.transform.parent == this && o.name == name);
		return child ? child.transform : null;
	}
	/// <summary>
	/// Returns the direction unchanged, where Unity rotates it by the transform's rotation.
	/// </summary>
	public Vector3 TransformDirection(Vector3 direction) {
		return direction;
	}
	public void Translate(Vector3 translation, Space relativeTo) {
		position += translation;
	}
}

public enum Space { World }

public class Renderer : Component { }

public class Collider : Component {
	public bool isTrigger;
}

public class Collision {
	public GameObject gameObject;
}

public class Animation : Component {
	public bool isPlaying = true;
	public void Stop() {
		isPlaying = false;
	}
}

public class AudioClip : Object { }

public class AudioSource : Component {
	public AudioClip clip;
	public bool isPlaying;
	public void Play() {
		isPlaying = true;
		Console.WriteLine(name + " plays " + clip.name);
	}
	public void Stop() {
		isPlaying = false;
	}
}

public class WaitForSeconds {
	public double time;
	public WaitForSeconds(float seconds) {
		time = Time.time + seconds;
	}
}

public class MonoBehaviour : Component {
	static List<IEnumerator> waiting = new List<IEnumerator>();
	public static void StartCoroutine(IEnumerator routine) {
		if (routine.MoveNext()) {
			waiting.Add(routine);
		}
	}
	public void InvokeRepeating(string method, float time, float repeatRate) {
		StartCoroutine(Repeat(method, time, repeatRate));
	}
	IEnumerator Repeat(string method, float time, float repeatRate) {
		yield return new WaitForSeconds(time);
		while (true) {
			SendMessage(method);
			yield return new WaitForSeconds(repeatRate);
		}
	}
	public static void Step(float deltaTime) {
		Time.time += deltaTime;
		Time.deltaTime = deltaTime;
		foreach (IEnumerator routine in waiting.ToArray()) {
			if (((WaitForSeconds)routine.Current).time <= Time.time) {
				waiting.Remove(routine);
				StartCoroutine(routine);
			}
		}
		foreach (GameObject o in GameObject.all) {
			o.SendMessage("Update", null);
		}
	}
}

public struct Vector3 {
	public float x, y, z;
	public static Vector3 forward = new Vector3 { z = 1 };
	public static Vector3 back = new Vector3 { z = -1 };
	public static Vector3 left = new Vector3 { x = -1 };
	public static Vector3 right = new Vector3 { x = 1 };
	public static Vector3 operator *(Vector3 v, float f) {
		return new Vector3 { x = v.x * f, y = v.y * f, z = v.z * f };
	}
	public static Vector3 operator +(Vector3 a, Vector3 b) {
		return new Vector3 { x = a.x + b.x, y = a.y + b.y, z = a.z + b.z };
	}
}

public static class Time {
	public static double time;
	public static float deltaTime;
}

public static class Random {
	static System.Random random = new System.Random();
	public static int Range(int min, int max) {
		return random.Next(min, max);
	}
}

public static class Resources {
	/// <summary>
	/// Empty here, where Unity frees the assets that nothing references.
	/// </summary>
	public static void UnloadUnusedAssets() { }
}

public enum RuntimePlatform { Android, IPhonePlayer, OSXEditor }

public static class Application {
	public static RuntimePlatform platform = RuntimePlatform.Android;
	public static string loadedLevelName;
	/// <summary>
	/// Only records and prints the name, where Unity loads the scene.
	/// </summary>
	public static void LoadLevel(string name) {
		loadedLevelName = name;
		Console.WriteLine("level " + name);
	}
	public static void OpenURL(string url) {
		Console.WriteLine("open " + url);
	}
}
