/*
 * Draws the outline of the target shape as child line renderers and fades them together.
 * CreateTargetLines walks a SIZE_X by SIZE_Y by 4 grid in which 1 marks a filled triangle, using
 * the same top, right, bottom, left order as piece meshes. It adds a line for each triangle edge
 * whose neighbouring triangle is empty. Show and Hide set colours that Update blends over about a
 * third of a second.
 */
using UnityEngine;

public class Target : MonoBehaviour {

	public GameObject TargetLinePrefab;

	float time;
	Color fromColor;
	Color toColor;
	bool visible;

	// Use this for initialization
	void Awake () {
		// Alpha 0 with time = 1 starts the outline hidden with no fade running.
		SetColor(new Color32(40,40,40,0));
		time = 1;
		visible = false;
	}

	public void Show() {
		if (visible) return;
		fromColor = new Color32(40,40,40,0);
		toColor = new Color32(40,40,40,255);
		time = 0;
		visible = true;
	}

	public void Hide() {
		if (!visible) return;
		fromColor = new Color32(40,40,40,255);
		toColor = new Color32(40,40,40,0);
		time = 0;
		visible = false;
	}

	public void CreateTargetLines(int[,,] t) {
		int COLUMNS = GlobalSettings.SIZE_X;
		int ROWS = GlobalSettings.SIZE_Y;

		for (int x=0; x<COLUMNS; x++) {
			for (int y=0; y<ROWS; y++) {
				for (int z=0; z<4; z++) {
					switch (z) {
						case 0:
							// Each triangle's outer edge borders the opposite triangle of the next
							// cell, here the bottom one (2) of the cell above. Its two inner edges
							// border triangles 1 and 3 of the same cell. On the grid border the
							// outer edge is skipped because there is no neighbour to check.
							if (t[x,y,z] == 1 && y < ROWS - 1 && t[x, y+1,2] == 0)
								CreateTargetLine(new Vector3(x+1,y+1), new Vector3(x,y+1));
							if (t[x,y,z] == 1 && t[x,y,1] == 0)
								CreateTargetLine(new Vector3(x+0.5f,y+0.5f), new Vector3(x+1,y+1));
							if (t[x,y,z] == 1 && t[x,y,3] == 0)
								CreateTargetLine(new Vector3(x,y+1), new Vector3(x+0.5f,y+0.5f));
							break;

						case 1:
							if (t[x,y,z] == 1 && x < COLUMNS - 1 && t[x+1, y,3] == 0)
								CreateTargetLine(new Vector3(x+1,y), new Vector3(x+1,y+1));
							if (t[x,y,z] == 1 && t[x,y,0] == 0)
								CreateTargetLine(new Vector3(x+1,y+1), new Vector3(x+0.5f,y+0.5f));
							if (t[x,y,z] == 1 && t[x,y,2] == 0)
								CreateTargetLine(new Vector3(x+0.5f,y+0.5f), new Vector3(x+1,y));
							break;

						case 2:
							if (t[x,y,z] == 1 && y > 0 && t[x, y-1, 0] == 0)
								CreateTargetLine(new Vector3(x,y), new Vector3(x+1,y));
							if (t[x,y,z] == 1 && t[x,y,1] == 0)
								CreateTargetLine(new Vector3(x+1,y), new Vector3(x+0.5f,y+0.5f));
							if (t[x,y,z] == 1 && t[x,y,3] == 0)
								CreateTargetLine(new Vector3(x+0.5f,y+0.5f), new Vector3(x,y));
							break;

						case 3:
							if (t[x,y,z] == 1 && x > 0 && t[x-1,y,1] == 0)
								CreateTargetLine(new Vector3(x,y+1), new Vector3(x,y));
							if (t[x,y,z] == 1 && t[x,y,0] == 0)
								CreateTargetLine(new Vector3(x+0.5f,y+0.5f), new Vector3(x,y+1));
							if (t[x,y,z] == 1 && t[x,y,2] == 0)
								CreateTargetLine(new Vector3(x,y), new Vector3(x+0.5f,y+0.5f));
							break;
					}
				}
			}
		}
	}

	public void CreateTargetLine(Vector3 p1, Vector3 p2) {
		GameObject focus = Instantiate(TargetLinePrefab, new Vector3(0, 0, 4), Quaternion.identity) as GameObject;

		focus.GetComponent<LineRenderer>().SetVertexCount(2);
		focus.GetComponent<LineRenderer>().SetPosition(0, p1);
		focus.GetComponent<LineRenderer>().SetPosition(1, p2);
		// New lines stay clear until a Show or Hide fade makes Update recolour every child line
		// through SetColor.
		focus.GetComponent<LineRenderer>().SetColors(Color.clear, Color.clear);
		focus.GetComponent<LineRenderer>().useWorldSpace = false;
		focus.transform.parent = transform;
	}

	// Update is called once per frame
	void Update () {
		if (time < 1) {
			time += Time.deltaTime * 3f;
			Color col = Color.Lerp(fromColor, toColor, time);
			SetColor(col);
		}
	}

	void SetColor(Color color) {
		foreach (LineRenderer lr in GetComponentsInChildren<LineRenderer>()) {
			lr.SetColors(color, color);
		}
	}
}
