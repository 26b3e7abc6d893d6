/*
 * Holds a board as a grid of cells, each split into four parts numbered 0 to 3, with a descending
 * list of sheet types and a 0 or 1 target flag per part. AddSheet, AddTarget and ClearTarget shift
 * a shape by the level offset, then apply their change to every part the shape's IsIncluded
 * covers. A diamond shape delegates to four triangles. GetCopy clones the board contents.
 */
using UnityEngine;
using System.Collections.Generic;

/*
 * Represents the boxes on the board.
 * This is how we store the level as well.
 */

public class Level {

	const int nx = GlobalSettings.SIZE_X;
	const int ny = GlobalSettings.SIZE_Y;
	public int colorscheme;
	public string name;
	public int off_x;
	public int off_y;
	public int moves;
	/// <summary>
	/// Indexed [x, y, part]; the constructor fills every entry, so none is null.
	/// </summary>
	public List<int>[,,] sheets = new List<int>[nx, ny, 4];
	public int[,,] targets = new int[nx, ny, 4];
	public Color bg_color = new Color32(255, 255, 255, 255);

	public Level() {
		// off_y stays 0. Call SetOffset before adding shapes, since the offset is applied when a
		// shape is added.
		off_x = 2;
		for (int x = 0; x < nx; x ++) {
			for (int y = 0; y < ny; y ++) {
				for (int r = 0; r < 4; r ++) {
					sheets[x, y, r] = new List<int>();
					targets[x, y, r] = 0;
				}
			}
		}
	}

	public void SetMoves(int moves) {
		this.moves = moves;
	}

	public void SetColorSchemeId(int i) {
		colorscheme = i;
	}

	public void SetOffset(int x, int y) {
		off_x = x;
		off_y = y;
	}

	public void SetName(string name) {
		this.name = name;
	}

	public void AddSheet(LevelBoxShape shape, int type) {
		// Moves the caller's shape in place, so passing the same shape object again shifts it a
		// second time.
		shape.SetOffset(off_x, off_y);
		for (int x = 0; x < nx; x ++) {
			for (int y = 0; y < ny; y ++) {
				for (int r = 0; r < 4; r ++) {
					if (shape.IsIncluded(x, y, r)) {
						sheets[x, y, r].Add(type);
						// Sorting and then reversing keeps each list descending, duplicates
						// included: [5, 2] plus 3 becomes [5, 3, 2].
						sheets[x, y, r].Sort();
						sheets[x, y, r].Reverse();
					}
				}
			}
		}
	}

	public void AddTarget(LevelBoxShape shape) {
		shape.SetOffset(off_x, off_y);
		for (int x = 0; x < nx; x ++) {
			for (int y = 0; y < ny; y ++) {
				for (int r = 0; r < 4; r ++) {
					if (shape.IsIncluded(x, y, r)) {
						targets[x, y, r] = 1;
					}
				}
			}
		}
	}

	public void ClearTarget(LevelBoxShape shape) {
		shape.SetOffset(off_x, off_y);
		for (int x = 0; x < nx; x ++) {
			for (int y = 0; y < ny; y ++) {
				for (int r = 0; r < 4; r ++) {
					if (shape.IsIncluded(x, y, r)) {
						targets[x, y, r] = 0;
					}
				}
			}
		}
	}

	public class LevelBoxShape {

		public int x;
		public int y;
		public int w;
		public int h;

		public LevelBoxShape(int x, int y, int w, int h) {
			this.x = x;
			this.y = y;
			this.w = w;
			this.h = h;
		}

		/// <summary>
		/// Half-open rectangle test. v is ignored, so a covered cell counts with all four parts,
		/// and a w or h of 0 covers nothing.
		/// </summary>
		public virtual bool IsIncluded(int x, int y, int v) {
			if (x >= this.x && x < this.x + this.w && y >= this.y && y < this.y + this.h)
				return true;
			return false;
		}

		public virtual void SetOffset(int off_x, int off_y) {
			x += off_x;
			y += off_y;
		}

	}

	public class LevelTriangleShape : LevelBoxShape {

		public int r;

		public LevelTriangleShape(int x, int y, int w, int h, int r) : base(x, y, w, h) {
			this.r = r;
		}

		public override bool IsIncluded(int x, int y, int v) {
			if (x >= this.x && x < this.x + this.w && y >= this.y && y < this.y + this.h) {
				// r picks one half of the box cut by a diagonal, and cells on that diagonal give
				// only two of their parts. For a 2x2 box at (0,0) with r 0, cell (0,1) is fully
				// in, (0,0) only has parts 0 and 3, and (1,0) is out. r 2 is the complement of r
				// 0, and r 3 is the complement of r 1. Any other r covers nothing.
				if (this.r == 0 && (x - this.x < y - this.y || (x - this.x == y - this.y && (v == 0 || v == 3))))
					return true;
				if (this.r == 1 && (x + y > this.x + this.y + this.h - 1 || (x + y == this.x + this.y + this.h - 1 && (v == 0 || v == 1))))
					return true;
				if (this.r == 2 && (x - this.x > y - this.y || (x - this.x == y - this.y && (v == 1 || v == 2))))
					return true;
				if (this.r == 3 && (x + y < this.x + this.y + this.h - 1 || (x + y == this.x + this.y + this.h - 1 && (v == 2 || v == 3))))
					return true;
			}
			return false;
		}

	}

	public class LevelDiamondShape : LevelBoxShape {

		public LevelTriangleShape shape0;
		public LevelTriangleShape shape1;
		public LevelTriangleShape shape2;
		public LevelTriangleShape shape3;

		public LevelDiamondShape(int x, int y, int w, int h) : base(x, y, w, h) {
			// Each triangle fills the half of its quadrant nearest the centre. w/2 truncates, so a
			// w of 5 leaves the column at x + 4 uncovered.
			shape0 = new LevelTriangleShape(x, y, w / 2, h / 2, 1);
			shape1 = new LevelTriangleShape(x + w / 2, y, w / 2, h / 2, 0);
			shape2 = new LevelTriangleShape(x + w / 2, y + h / 2, w / 2, h / 2, 3);
			shape3 = new LevelTriangleShape(x, y + h / 2, w / 2, h / 2, 2);
		}

		public override bool IsIncluded(int x, int y, int v) {
			if (shape0.IsIncluded(x, y, v))
				return true;
			if (shape1.IsIncluded(x, y, v))
				return true;
			if (shape2.IsIncluded(x, y, v))
				return true;
			if (shape3.IsIncluded(x, y, v))
				return true;
			return false;
		}

		/// <summary>
		/// Only the triangles move. The base x and y are left unchanged, and IsIncluded never reads
		/// them.
		/// </summary>
		public override void SetOffset(int off_x, int off_y) {
			shape0.SetOffset(off_x, off_y);
			shape1.SetOffset(off_x, off_y);
			shape2.SetOffset(off_x, off_y);
			shape3.SetOffset(off_x, off_y);
		}

	}

	/// <summary>
	/// Each cell gets a new list, so editing the copy's sheets leaves this level unchanged. The
	/// offsets are not copied, so the copy has off_x 2 and off_y 0.
	/// </summary>
	public Level GetCopy() {
		Level level = new Level();
		for (int x = 0; x < nx; x ++) {
			for (int y = 0; y < ny; y ++) {
				for (int r = 0; r < 4; r ++) {
					level.sheets[x, y, r].AddRange(this.sheets[x, y, r]);
					level.targets[x, y, r] = this.targets[x, y, r];
				}
			}
		}
		level.bg_color = this.bg_color;
		level.moves = this.moves;
		level.name = this.name;
		level.colorscheme = this.colorscheme;
		return level;
	}

}
