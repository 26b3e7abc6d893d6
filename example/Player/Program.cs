/*
 * Drives the game from a console: Main reads --screen and --prefs, Start registers the scene
 * builders and loads Menu, and each input line then goes to Execute until quit or end of input.
 * Execute turns wait, tap and drag into host frames and pointer calls, at screen pixels taken from
 * world coordinates through the main camera. After each of these commands Print writes the screen
 * as text. The heard dictionary carries play counts from one print to the next, so only new sounds
 * are named.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// The start: does the engine's part. It builds the scenes, loads "Menu", reads one command a line
/// and prints the screen after each.
/// </summary>
public static class Program
{
	private const string Usage = "usage: wait S | tap X Y | drag X1 Y1 X2 Y2 | quit";
	private const float FrameTime = 1f / 60f;

	/// <summary>
	/// Play count of each source at the previous Print; a source not yet in it reads as 0 through
	/// TryGetValue, so the first print names every sound played so far.
	/// </summary>
	private static readonly Dictionary<AudioSource, int> heard = new Dictionary<AudioSource, int>();

	public static int Main(string[] args)
	{
		string prefs = "prefs.txt";
		// Options come in pairs, so i steps by two; an unknown option, a missing value or a size
		// such as "800" or "800x" prints the option help and exits with 2.
		for (int i = 0; i < args.Length; i += 2)
		{
			string value = i + 1 < args.Length ? args[i + 1] : "";
			string[] size = value.Split('x');
			int width, height;
			if (args[i] == "--prefs" && value != "")
				prefs = value;
			else if (args[i] == "--screen" && size.Length == 2 && int.TryParse(size[0], out width) && int.TryParse(size[1], out height))
			{
				Screen.width = width;
				Screen.height = height;
			}
			else
			{
				Console.Error.WriteLine("options: --screen WIDTHxHEIGHT (1136x640) --prefs FILE (prefs.txt)");
				return 2;
			}
		}

		Start("Menu", prefs);
		string line;
		while ((line = Console.ReadLine()) != null && Execute(line, Console.Out)) { }
		return 0;
	}

	public static void Start(string scene, string prefs)
	{
		Scenes.Register();
		Host.Load(scene, prefs);
	}

	/// <summary>
	/// Runs one command; false once it is quit.
	/// </summary>
	public static bool Execute(string line, TextWriter output)
	{
		string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return true;
		if (words[0] == "quit" && words.Length == 1)
			return false;

		float[] n = new float[words.Length - 1];
		bool numbers = true;
		for (int i = 0; i < n.Length; i++)
			numbers &= float.TryParse(words[i + 1], NumberStyles.Float, CultureInfo.InvariantCulture, out n[i]);

		// The key is the word plus its argument count, so "tap 3 4" gives tap2 and "tap 3" gives
		// tap1, which matches nothing; any argument that is not an invariant-culture number
		// empties the key, and "wait -1" fails the check below.
		string command = numbers ? words[0] + n.Length : "";
		if (command == "wait1" && n[0] >= 0f)
		{
			Wait(n[0]);
		}
		else if (command == "tap2")
		{
			Host.Press(ToScreen(n[0], n[1]));
			Wait(FrameTime);
			Host.Release(ToScreen(n[0], n[1]));
			Wait(FrameTime);
		}
		else if (command == "drag4")
		{
			Host.Press(ToScreen(n[0], n[1]));
			Wait(FrameTime);
			// Ten equal steps of one frame each, the last landing on the end point: from (0, 0) to
			// (5, 0) the moves go to x = 0.5, 1, ... 5, and the drag takes 12 frames in all.
			for (int i = 1; i <= 10; i++)
			{
				Host.Move(ToScreen(n[0] + (n[2] - n[0]) * i / 10f, n[1] + (n[3] - n[1]) * i / 10f));
				Wait(FrameTime);
			}
			Host.Release(ToScreen(n[2], n[3]));
			Wait(FrameTime);
		}
		else
		{
			output.WriteLine(Usage);
			return true;
		}
		Print(output);
		return true;
	}

	private static void Wait(float seconds)
	{
		// Frames are seconds times 60, rounded, with at least one: "wait 1" runs 60 frames and
		// "wait 0" still runs one.
		for (int i = Math.Max(1, (int)Math.Round(seconds / FrameTime)); i > 0; i--)
			Host.Frame(FrameTime);
	}

	private static Vector3 ToScreen(float x, float y)
	{
		Vector3 p = UnityEngine.Camera.main.WorldToScreenPoint(new Vector3(x, y, 0f));
		return new Vector3(p.x, p.y, 0f);
	}

	/// <summary>
	/// The screen as text: time and scene, then what shows, then the music's volume and the sounds
	/// played since the last print.
	/// </summary>
	public static void Print(TextWriter output)
	{
		output.WriteLine("time {0} scene {1}", F(Time.time), Application.loadedLevelName);

		List<Transform> blocks = new List<Transform>();
		Dictionary<string, List<Vector3>> groups = new Dictionary<string, List<Vector3>>();
		Dictionary<string, float> alphas = new Dictionary<string, float>();
		Dictionary<string, int> counts = new Dictionary<string, int>();
		// Each object is classed by its first match: text, sprite, a child of a Sheet, or else
		// grouped under its name.
		foreach (GameObject go in Host.OnScreen())
		{
			TextMesh text = go.GetComponent<TextMesh>();
			SpriteRenderer sprite = go.GetComponent<SpriteRenderer>();
			LineRenderer line = go.GetComponent<LineRenderer>();
			Transform parent = go.transform.parent;
			if (text)
			{
				output.WriteLine("text \"{0}\" alpha {1}", text.text, F(text.color.a));
			}
			else if (sprite)
			{
				bool tap = (go.collider && go.collider.enabled) || (go.collider2D && go.collider2D.enabled);
				output.WriteLine("sprite {0} {1} alpha {2}{3}", go.name, sprite.sprite ? sprite.sprite.name : "-",
					F(go.renderer.sharedMaterial.color.a), tap ? " at " + P(go.transform.position) : "");
			}
			else if (parent != null && parent.GetComponent<Sheet>())
			{
				// A Sheet's layers arrive as separate children; their parent is listed once, in
				// the order first seen.
				if (!blocks.Contains(parent))
					blocks.Add(parent);
			}
			else
			{
				// Objects sharing a name become one line, with their count, one box around all
				// their drawn points and the alpha of the last one seen.
				if (!groups.ContainsKey(go.name))
					groups[go.name] = new List<Vector3>();
				groups[go.name].AddRange(go.renderer.drawn);
				counts[go.name] = counts.ContainsKey(go.name) ? counts[go.name] + 1 : 1;
				alphas[go.name] = line ? line.startColor.a : go.renderer.sharedMaterial.color.a;
			}
		}

		foreach (Transform block in blocks)
		{
			List<string> colours = new List<string>();
			foreach (Transform layer in block)
			{
				Color c = layer.renderer.sharedMaterial.color;
				colours.Add(string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", B(c.r), B(c.g), B(c.b), B(c.a)));
			}
			Mesh mesh = block.GetComponent<MeshCollider>().sharedMesh;
			output.WriteLine("block {0} at {1} layers {2} quarters {3} in {4}", block.GetComponent<Sheet>().id, P(block.position),
				string.Join(" ", colours), mesh.triangles.Length / 3, Box(mesh.vertices.Select(v => v + block.position)));
		}
		foreach (KeyValuePair<string, List<Vector3>> group in groups)
			output.WriteLine("{0} x{1} alpha {2} in {3}", group.Key, counts[group.Key], F(alphas[group.Key]), Box(group.Value));

		GameObject audio = GameObject.Find("AudioController");
		if (!audio)
			return;
		AudioSource[] sounds = audio.GetComponents<AudioSource>();
		List<string> played = new List<string>();
		for (int i = 0; i < sounds.Length; i++)
		{
			int before;
			heard.TryGetValue(sounds[i], out before);
			// Source 0 is the music, shown only by its volume; each later index is named through
			// AudioController.Audio when its play count grew since the last print.
			if (i > 0 && sounds[i].playCount > before)
				played.Add(((AudioController.Audio)i).ToString());
			heard[sounds[i]] = sounds[i].playCount;
		}
		output.WriteLine("music {0}{1}", F(sounds[0].volume), played.Count > 0 ? " played " + string.Join(" ", played) : "");
	}

	private static string F(float f)
	{
		return f.ToString("0.00", CultureInfo.InvariantCulture);
	}

	private static string P(Vector3 p)
	{
		return "(" + F(p.x) + ", " + F(p.y) + ")";
	}

	private static int B(float f)
	{
		// Lerp clamps, so values outside 0 to 1 give 0 or 255; 0.5 gives 127.5, which Math.Round
		// takes to the even 128.
		return (int)Math.Round(Mathf.Lerp(0f, 255f, f));
	}

	private static string Box(IEnumerable<Vector3> points)
	{
		// Bounds printed as two corners; Min and Max throw on an empty sequence, so at least one
		// point is needed.
		return P(new Vector3(points.Min(p => p.x), points.Min(p => p.y))) + "-" + P(new Vector3(points.Max(p => p.x), points.Max(p => p.y)));
	}
}
