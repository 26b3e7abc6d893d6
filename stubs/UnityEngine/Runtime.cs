// Stands in for the Unity engine: game time, input, saved settings, scene loading, and the Host
// through which a start plays the engine's part.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}

	public static class Input
	{
		public static Vector3 mousePosition { get; internal set; }
	}

	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, int> values = new Dictionary<string, int>();
		private static string file;

		// Takes the saved values from path, or none; later changes are written back there.
		internal static void Open(string path)
		{
			values.Clear();
			file = path;
			if (path == null || !File.Exists(path))
				return;
			foreach (string line in File.ReadAllLines(path))
			{
				string[] pair = line.Split('=');
				values[pair[0]] = int.Parse(pair[1], CultureInfo.InvariantCulture);
			}
		}

		public static int GetInt(string key)
		{
			return GetInt(key, 0);
		}

		public static int GetInt(string key, int defaultValue)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
			if (file != null)
				File.WriteAllLines(file, values.Select(p => p.Key + "=" + p.Value.ToString(CultureInfo.InvariantCulture)));
		}
	}

	public static class Application
	{
		internal static string pendingLevel;

		public static string loadedLevelName { get; internal set; }

		// The scene changes at the end of the frame.
		public static void LoadLevel(string name)
		{
			pendingLevel = name;
		}
	}

	public static class Host
	{
		internal class Invocation
		{
			public MonoBehaviour target;
			public string method;
			public float time;
			public float rate;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		private static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
		private static List<MonoBehaviour> building;
		private static GameObject held;

		public static void Register(string scene, Action build)
		{
			builders[scene] = build;
		}

		// An object outside the scene, to be instantiated: it gets no calls and Find misses it.
		public static GameObject Prefab(string name)
		{
			return new GameObject(name, true);
		}

		// Starts afresh: every object goes, time is 0, the settings come from prefsFile (none when
		// null), and the scene is built.
		public static void Load(string scene, string prefsFile)
		{
			foreach (GameObject go in objects)
				go.destroyed = true;
			objects.Clear();
			invokes.Clear();
			held = null;
			Application.pendingLevel = null;
			Time.time = 0f;
			Time.deltaTime = 0f;
			Input.mousePosition = new Vector3();
			PlayerPrefs.Open(prefsFile);
			Build(scene);
		}

		// The builder's scripts wake after the whole scene exists, in creation order.
		private static void Build(string scene)
		{
			Application.loadedLevelName = scene;
			building = new List<MonoBehaviour>();
			builders[scene]();
			List<MonoBehaviour> woken = building;
			building = null;
			foreach (MonoBehaviour m in woken)
			{
				if (m)
					m.Call("Awake");
			}
		}

		internal static void Wake(Component c)
		{
			MonoBehaviour m = c as MonoBehaviour;
			if (m == null || c.gameObject.prefab)
				return;
			if (building != null)
				building.Add(m);
			else
				m.Call("Awake");
		}

		internal static void Schedule(MonoBehaviour target, string method, float time, float rate)
		{
			invokes.Add(new Invocation { target = target, method = method, time = Time.time + time, rate = rate });
		}

		public static void Frame(float seconds)
		{
			Time.deltaTime = seconds;
			Time.time += seconds;

			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			foreach (GameObject go in objects.ToArray())
				scripts.AddRange(go.GetComponents<MonoBehaviour>());
			foreach (MonoBehaviour m in scripts)
			{
				if (m && !m.started)
				{
					m.started = true;
					m.Call("Start");
				}
			}
			if (held)
				held.SendMessage("OnMouseDrag");
			foreach (MonoBehaviour m in scripts)
			{
				if (m)
					m.Call("Update");
			}
			Invocation due;
			while ((due = invokes.Where(i => i.time <= Time.time).OrderBy(i => i.time).FirstOrDefault()) != null)
			{
				if (due.rate > 0f)
					due.time += due.rate;
				else
					invokes.Remove(due);
				if (due.target)
					due.target.Call(due.method);
			}

			if (Application.pendingLevel != null)
			{
				foreach (GameObject go in objects)
				{
					if (!go.kept && go.transform.parent == null)
						Object.Destroy(go);
				}
			}
			foreach (GameObject go in objects.Where(o => o.destroyed).ToArray())
			{
				go.transform.parent = null;
				objects.Remove(go);
			}
			invokes.RemoveAll(i => !i.target);
			if (Application.pendingLevel != null)
			{
				string scene = Application.pendingLevel;
				Application.pendingLevel = null;
				Build(scene);
			}
		}

		// A press goes to the nearest enabled collider under the point; it is dragged each frame
		// while held.
		public static void Press(Vector3 screen)
		{
			Input.mousePosition = screen;
			Vector3 p = Camera.main.ScreenToWorldPoint(screen);
			held = objects.Where(go => go && go.GetComponents<Component>().Any(c => c.Hit(p)))
				.OrderBy(go => go.transform.position.z).FirstOrDefault();
			if (held)
				held.SendMessage("OnMouseDown");
		}

		public static void Move(Vector3 screen)
		{
			Input.mousePosition = screen;
		}

		public static void Release(Vector3 screen)
		{
			Input.mousePosition = screen;
			if (held)
				held.SendMessage("OnMouseUp");
			held = null;
		}

		// The scene objects that show: an enabled renderer, not fully transparent, drawing within
		// the camera's view.
		public static List<GameObject> OnScreen()
		{
			Camera camera = Camera.main;
			return objects.Where(go =>
			{
				Renderer r = go ? go.renderer : null;
				TextMesh text = r ? go.GetComponent<TextMesh>() : null;
				return r && r.enabled && (text ? text.color.a : r.alpha) > 0f && camera.Sees(r.drawn);
			}).ToList();
		}
	}
}
