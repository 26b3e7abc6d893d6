using UnityEngine;
using System.Collections.Generic;
using System.Linq;

/*
 * Holds the board of the running level: it cuts the sheets into pieces,
 * moves them, keeps the move history and tells when the target is filled.
 */
public class GameWidget : MonoBehaviour {

	const int nx = GlobalSettings.SIZE_X;
	const int ny = GlobalSettings.SIZE_Y;

	public class Point {
		public int x, y;

		public Point(int x, int y) {
			this.x = x;
			this.y = y;
		}
	}

	public Target TargetObject;
	public List<Level> levels = new List<Level>();
	public int Moves;
	public int MovesLeft;

	private int levelid;
	private Level board;
	private List<Level> history = new List<Level>();
	private List<SheetBuilder.Shape> pieces = new List<SheetBuilder.Shape>();
	private List<GameObject> blocks = new List<GameObject>();

	void Awake() {
		LevelLib.InitializeLevelSet(levels);
	}

	public void SetLevel(int id) {
		levelid = id;
	}

	public void StartLevel() {
		board = levels[levelid].GetCopy();
		Moves = board.moves;
		MovesLeft = board.moves;
		history.Clear();

		foreach (Transform t in TargetObject.transform) {
			Destroy(t.gameObject);
		}
		TargetObject.CreateTargetLines(board.targets);
		TargetObject.Show();
	}

	public void StopLevel() {
		Moves = 0;
		MovesLeft = 0;
		history.Clear();
		foreach (GameObject go in blocks) {
			go.GetComponent<Sheet>().Hide();
		}
		TargetObject.Hide();
	}

	/// <summary>
	/// A piece is a connected set of quarters holding equal stacks. Pieces are numbered in the
	/// order their first quarter is met, x first, then y, then v; the tutorial relies on it.
	/// </summary>
	public void Recut(bool init) {
		foreach (GameObject go in blocks) {
			Destroy(go);
		}
		blocks.Clear();
		pieces.Clear();

		List<Color> colors = ColorSchemeLib.GetSheetColors(board.colorscheme);
		// With colour off the sheets keep their alpha in grey.
		if (PlayerPrefs.GetInt("ColorOn", 1) == 0) {
			colors = colors.Select(c => new Color(c.grayscale, c.grayscale, c.grayscale, c.a)).ToList();
		}

		bool[,,] done = new bool[nx, ny, 4];
		for (int x = 0; x < nx; x ++) {
			for (int y = 0; y < ny; y ++) {
				for (int v = 0; v < 4; v ++) {
					if (done[x, y, v] || board.sheets[x, y, v].Count == 0)
						continue;

					SheetBuilder.Shape shape = new SheetBuilder.Shape();
					shape.type.AddRange(board.sheets[x, y, v]);
					Fill(shape, done, x, y, v);

					GameObject go = SheetBuilder.CreateObject(shape, colors, init);
					go.GetComponent<Sheet>().id = pieces.Count;
					go.GetComponent<Sheet>().Show(init);
					pieces.Add(shape);
					blocks.Add(go);
				}
			}
		}
	}

	private void Fill(SheetBuilder.Shape shape, bool[,,] done, int x, int y, int v) {
		Stack<SheetBuilder.Vert> open = new Stack<SheetBuilder.Vert>();
		open.Push(new SheetBuilder.Vert(x, y, v));
		done[x, y, v] = true;
		while (open.Count > 0) {
			SheetBuilder.Vert p = open.Pop();
			shape.points.Add(p);
			// Quarters v and v + 1 of a cell touch; 0 (top) meets 2 of the cell above, 1 (right)
			// meets 3 of the cell to the right.
			SheetBuilder.Vert[] next = {
				new SheetBuilder.Vert(p.x, p.y, (p.v + 1) % 4),
				new SheetBuilder.Vert(p.x, p.y, (p.v + 3) % 4),
				p.v == 0 ? new SheetBuilder.Vert(p.x, p.y + 1, 2) :
				p.v == 1 ? new SheetBuilder.Vert(p.x + 1, p.y, 3) :
				p.v == 2 ? new SheetBuilder.Vert(p.x, p.y - 1, 0) : new SheetBuilder.Vert(p.x - 1, p.y, 1)
			};
			foreach (SheetBuilder.Vert n in next) {
				if (n.x >= 0 && n.x < nx && n.y >= 0 && n.y < ny && !done[n.x, n.y, n.v] && board.sheets[n.x, n.y, n.v].SequenceEqual(shape.type)) {
					done[n.x, n.y, n.v] = true;
					open.Push(n);
				}
			}
		}
	}

	public void SaveCurrentToHistory() {
		history.Add(board.GetCopy());
	}

	/// <summary>
	/// Entry i is the board after i moves; the entries after it are dropped.
	/// </summary>
	public void RecallFromHistory(int id) {
		if (id < 0 || id >= history.Count)
			return;

		board = history[id].GetCopy();
		history.RemoveRange(id + 1, history.Count - id - 1);
		MovesLeft = Moves - id;
		Recut(false);
		// A tutorial's step is the number of moves made.
		GameController.instance.TutorialWidget.GetComponent<TutorialWidget>().SetStep(id);
	}

	public bool TestMove(int id, Point start, Point end) {
		if (MovesLeft <= 0 || (start.x == end.x && start.y == end.y) || id < 0 || id >= pieces.Count)
			return false;

		foreach (SheetBuilder.Vert p in pieces[id].points) {
			int x = p.x + end.x - start.x;
			int y = p.y + end.y - start.y;
			if (x < 0 || x >= nx || y < 0 || y >= ny)
				return false;
		}
		return true;
	}

	public void Move(int id, Point start, Point end) {
		SheetBuilder.Shape shape = pieces[id];

		foreach (SheetBuilder.Vert p in shape.points) {
			board.sheets[p.x, p.y, p.v].Clear();
		}
		foreach (SheetBuilder.Vert p in shape.points) {
			List<int> stack = board.sheets[p.x + end.x - start.x, p.y + end.y - start.y, p.v];
			stack.AddRange(shape.type);
			// Descending, as Level.AddSheet keeps every stack.
			stack.Sort();
			stack.Reverse();
		}
		MovesLeft --;

		Recut(false);
		SaveCurrentToHistory();
	}

	public bool CheckVictory() {
		for (int x = 0; x < nx; x ++) {
			for (int y = 0; y < ny; y ++) {
				for (int v = 0; v < 4; v ++) {
					if ((board.sheets[x, y, v].Count > 0) != (board.targets[x, y, v] == 1))
						return false;
				}
			}
		}
		return true;
	}

	public void FadeToGrey() {
		foreach (GameObject go in blocks) {
			go.GetComponent<Sheet>().FadeToGrey();
		}
	}
}
