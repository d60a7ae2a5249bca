// Stands in for the Unity engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class GameObject {
	public static List<GameObject> scene = new();
	public string tag;
	public Transform transform = new();
	public List<Component> components = new();
	public GameObject() => scene.Add(this);

	public T AddComponent<T>() where T : Component, new() {
		T component = new() { gameObject = this };
		components.Add(component);
		return component;
	}

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	public static GameObject[] FindGameObjectsWithTag(string tag) => scene.FindAll(found => found.tag == tag).ToArray();
	public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();
}

public class Transform {
	public Vector3 position;
	/// <summary>
	/// These directions are fixed and never follow rotation, unlike Unity's.
	/// </summary>
	public Vector3 forward = new(0, 0, 1);
	public Vector3 right = new(1, 0, 0);
}

public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
	/// <summary>
	/// Copies only the tag and position, ignoring rotation and all components, unlike Unity, which
	/// clones the whole object.
	/// </summary>
	public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) => new() { tag = original.tag, transform = { position = position } };
}

public class Camera : Component {
	public static Camera main;
}

public class Rigidbody : Component {
	public Vector3 velocity;
}

public record AudioClip(string name, float length);

public class AudioLowPassFilter : Component {
	public float cutoffFrequency = 5000;
}

public class AudioSource : Component {
	public AudioClip clip;
	public float volume = 1;
	public void Play() => Console.WriteLine("playing " + clip.name);
}

public record WaitForSeconds(float seconds);

public class MonoBehaviour : Component {
	bool started;
	IEnumerator routine;
	float wait;

	public void StartCoroutine(IEnumerator routine) {
		this.routine = routine;
		if (routine.MoveNext())
			wait = ((WaitForSeconds)routine.Current).seconds;
	}

	void Call(string name) => GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);

	void Run(float seconds) {
		if (!started)
			Call("Start");
		started = true;
		Call("FixedUpdate");
		if (routine != null && (wait -= seconds) <= 0)
			StartCoroutine(routine);
	}

	public static void Step(float seconds) {
		foreach (GameObject gameObject in GameObject.scene.ToArray())
			foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour>())
				behaviour.Run(seconds);
	}
}

public record struct Vector3(float x, float y, float z) {
	public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}

public struct Quaternion {
	/// <summary>
	/// Ignores its angles and returns the default value, unlike Unity, which builds the matching
	/// rotation.
	/// </summary>
	public static Quaternion Euler(float x, float y, float z) => new();
}

public static class Random {
	static System.Random random = new();
	public static int Range(int min, int max) => random.Next(min, max);
	public static float Range(float min, float max) => min + (max - min) * random.NextSingle();
}

public static class Mathf {
	public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
	/// <summary>
	/// Does not clamp t to 0..1, unlike Unity's Mathf.Lerp.
	/// </summary>
	public static float Lerp(float a, float b, float t) => a + (b - a) * t;
}
