// Does the engine's part: lays out each scene's objects, sends the engine's messages and takes commands from standard input.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Host
{
	public static int scene;
	/// <summary>
	/// Field names whose placeholder objects start inactive; placeholders for any other field name
	/// start active.
	/// </summary>
	static readonly string[] hidden = "podskazka deist clubok2 clubok3 vopros1 vopros2 vopros3 Exit Win lupPred1 lupPred2 lupPred3 lupPred4".Split(' ');

	static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();
	/// <summary>
	/// A copy, so handlers that create or destroy objects during Send leave the walked list
	/// unchanged; each Send takes a fresh copy.
	/// </summary>
	static List<GameObject> Active() => GameObject.scene.Where(g => g.activeSelf).ToList();
	static void Send(string method) => Active().ForEach(g => g.SendMessage(method));

	/// <summary>
	/// Builds scene n on top of whatever survived the last load: 0 gives the menu, and any other
	/// number gives the room.
	/// </summary>
	public static void Layout(int n)
	{
		scene = n;
		// Cleared so that Main won't lay the same scene out again.
		SceneManager.loaded = null;
		// Objects kept over the load sit first in the list, so Skip(old) picks only the new ones,
		// and kept objects get no second Awake or Start.
		int old = GameObject.scene.Count;
		Exit escape = null;
		if (n == 0)
		{
			Click play = Add<Click>("Play");
			play.SceneNum = 1;
			play.gameObject.AddComponent<Exit>();
			play.gameObject.AddComponent<Zvuk>();
			Add<Exit1>("Quit");
		}
		else
		{
			GameObject player = new GameObject("Player");
			player.AddComponent<Rigidbody2D>();
			player.AddComponent<Animator>();
			player.AddComponent<PlayerScript>();
			player.AddComponent<CharacterControllerScript>();
			player.AddComponent<DontDeleat>();
			CameraController camera = Add<CameraController>("Camera");
			camera.player = player;
			camera.transform.position = new Vector3(0, 0, -10);
			camera.gameObject.AddComponent<DontDestroy>();
			Add<SoundCheck>("Music");
			escape = Add<Exit>("Escape");
			escape.Igrok = player;
			Add<Clubki>("Clubok").a = 2;
			Add<Ruchka>("Ruchka");
			for (int i = 1; i <= 3; i++)
				Add<Cluchi>("Key" + i).a = i;
			Prohod door = Add<Prohod>("Door");
			door.SceneNum1 = 2;
			door.SceneNum2 = 1;
			Add<Invent>("Lupa");
			Add<Click2>("Hint");
			Add<Dest>("Table");
		}
		List<GameObject> made = GameObject.scene.Skip(old).ToList();
		made.ForEach(g => g.SendMessage("Awake"));
		// Awake runs on every new object before any Start, as in the engine.
		made.ForEach(g => g.SendMessage("Start"));
		if (escape == null)
			return;
		escape.Zvuk = GameObject.Find("lvlsound");
		// Each public GameObject field that is still null after Start gets a new object named
		// after the field, such as podskazka, which starts inactive so that Find misses it; the
		// menu skips this step.
		foreach (Component c in made.SelectMany(g => g.components))
			foreach (FieldInfo f in c.GetType().GetFields())
				if (f.FieldType == typeof(GameObject) && f.GetValue(c) == null)
				{
					GameObject g = new GameObject(f.Name);
					g.activeSelf = !hidden.Contains(f.Name);
					f.SetValue(c, g);
				}
	}

	public static void Frame()
	{
		// Order: Update, FixedUpdate, a 0.02 movement step, then LateUpdate, so the camera follows
		// a player that has already moved; a velocity of (25, -50) moves the body by (0.5, -1).
		Send("Update");
		Send("FixedUpdate");
		foreach (Rigidbody2D body in Active().Select(g => g.GetComponent<Rigidbody2D>()).Where(b => b != null))
		{
			body.transform.position.x += body.velocity.x * 0.02f;
			body.transform.position.y += body.velocity.y * 0.02f;
		}
		Send("LateUpdate");
		// Keys last one frame; axes stay until changed.
		Input.keys.Clear();
	}

	public static void Main()
	{
		Layout(0);
		string line;
		while (!Application.quitted && (line = Console.ReadLine()) != null)
		{
			string[] word = line.Split(' ');
			// Null when there is no second word or no active object of that name; the ?. calls
			// then skip the message.
			GameObject target = word.Length > 1 ? GameObject.Find(word[1]) : null;
			switch (word[0])
			{
				case "click": target?.SendMessage("OnMouseDown"); break;
				case "over": target?.SendMessage("OnMouseOver"); break;
				case "leave": target?.SendMessage("OnMouseExit"); break;
				case "axis": Input.axes[word[1]] = float.Parse(word[2]); break;
				case "key": Input.keys.Add(word[1]); break;
				case "frame": Frame(); break;
			}
			if (SceneManager.loaded is int n)
				Layout(n);
			Console.WriteLine($"scene {scene}: " + string.Join(" ", Active().Select(g => g.name)));
			if (word[0] != "frame")
				continue;
			GameObject p = GameObject.Find("Player");
			Console.WriteLine($"Player {p?.transform.position} velocity {p?.GetComponent<Rigidbody2D>().velocity} scale {p?.transform.localScale.x} Speed {p?.GetComponent<Animator>().GetFloat("Speed")}; Camera {GameObject.Find("Camera")?.transform.position}");
		}
	}
}
