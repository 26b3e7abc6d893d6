using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the Player's scenes and types its commands, as a user does.
/// </summary>
static class Play
{
	public class Piece
	{
		public int id;
		public string stack;
		public int quarters;
		public string colour;
	}

	public static void Start(string scene, int width = 1136, int height = 640, string prefs = null)
	{
		Screen.width = width;
		Screen.height = height;
		Program.Start(scene, prefs);
	}

	// From the menu into the Game scene with level running, levelMax the highest solved.
	public static void Level(int level, int levelMax = -1)
	{
		Start("Menu");
		PlayerPrefs.SetInt("Level", level);
		PlayerPrefs.SetInt("LevelMax", levelMax);
		Run("wait 1.3", "tap 10 3", "wait 2.4");
	}

	// The screen after the last command.
	public static string Run(params string[] commands)
	{
		StringWriter output = null;
		foreach (string command in commands)
			Program.Execute(command, output = new StringWriter());
		return output.ToString().Replace("\r", "");
	}

	public static GameWidget Widget
	{
		get { return GameObject.Find("GameWidget").GetComponent<GameWidget>(); }
	}

	public static bool Move(int id, int dx, int dy)
	{
		GameWidget.Point start = new GameWidget.Point(0, 0);
		GameWidget.Point end = new GameWidget.Point(dx, dy);
		if (!GameController.instance.TestMove(id, start, end))
			return false;
		GameController.instance.Move(id, start, end);
		return true;
	}

	// The pieces that show, by id: a layer of type i lies at z 4 - i.
	public static List<Piece> Pieces()
	{
		return Host.OnScreen().Select(go => go.transform.parent).Where(t => t != null && t.GetComponent<Sheet>()).Distinct()
			.Select(t => new Piece
			{
				id = t.GetComponent<Sheet>().id,
				stack = string.Join(",", t.GetComponentsInChildren<SheetLayer>().Select(l => 4 - (int)l.transform.position.z)),
				quarters = t.GetComponent<MeshCollider>().sharedMesh.triangles.Length / 3,
				colour = Colour(t.GetComponentsInChildren<SheetLayer>()[0].renderer.sharedMaterial.color),
			}).OrderBy(p => p.id).ToList();
	}

	public static string Stacks()
	{
		return string.Join(" ", Pieces().Select(p => "[" + p.stack + "]"));
	}

	static string Colour(Color c)
	{
		return string.Format("{0:0.00} {1:0.00} {2:0.00}", c.r, c.g, c.b);
	}
}
