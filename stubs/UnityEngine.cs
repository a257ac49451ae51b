// A plain stand-in for the Unity engine: only the members that the scripts and the host call, kept in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Removes the object from the list at once, and a component passed in is ignored; Unity
		/// destroys objects and components after the current frame.
		/// </summary>
		public static void Destroy(Object obj) => GameObject.scene.Remove(obj as GameObject);
		public static void DontDestroyOnLoad(Object target) => ((GameObject)target).kept = true;
		/// <summary>
		/// Gives a blank object named after the original plus (Clone), with only a Transform; Unity
		/// copies the original's components.
		/// </summary>
		public static Object Instantiate(Object original) => new GameObject(original.name + "(Clone)");
	}

	public class GameObject : Object
	{
		public static List<GameObject> scene = new List<GameObject>();
		public List<Component> components = new List<Component>();
		public bool activeSelf = true, kept;
		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public static GameObject Find(string name) => scene.Find(g => g.activeSelf && g.name == name);
		public void SetActiveRecursively(bool state) => activeSelf = state;
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		// The engine's message dispatch: each enabled behaviour's method of that name, private ones included.
		public void SendMessage(string method)
		{
			foreach (Behaviour b in components.OfType<Behaviour>().Where(b => b.enabled).ToList())
				b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(b, null);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class Behaviour : Component { public bool enabled = true; }
	public class MonoBehaviour : Behaviour {}
	public class Rigidbody2D : Component { public Vector2 velocity; }

	public class Transform : Component
	{
		public Vector3 position, localScale = new Vector3(1, 1, 1);
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public override string ToString() => $"({x}, {y})";
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public static class Mathf { public static float Abs(float f) => Math.Abs(f); }

	public static class Input
	{
		public static Dictionary<string, float> axes = new Dictionary<string, float>();
		public static HashSet<string> keys = new HashSet<string>();
		public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
		public static bool GetKey(string name) => keys.Contains(name);
	}

	public class Animator : Behaviour
	{
		Dictionary<string, float> floats = new Dictionary<string, float>();
		public void SetFloat(string name, float value) => floats[name] = value;
		public float GetFloat(string name) => floats.GetValueOrDefault(name);
	}

	public static class Application
	{
		public static bool quitted;
		public static void Quit() => quitted = true;
	}

	public static class Resources
	{
		// A blank object where a placeholder ships under Resources beside the program.
		public static Object Load(string path) =>
			File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".prefab")) ? new Object { name = path } : null;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static int? loaded;

		public static void LoadScene(int sceneBuildIndex)
		{
			// Drops every object not marked kept and only records the index; Unity loads the
			// scene's own objects after the current frame.
			GameObject.scene.RemoveAll(g => !g.kept);
			loaded = sceneBuildIndex;
		}
	}
}
