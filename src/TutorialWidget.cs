/*
 * Shows hand-placed tutorial sprites (an arrow plus corner markers) for a level and step, and
 * fades them through a FadeHandler polled every frame. Show destroys the previous sprites, builds
 * the set for the level and step, and starts from alpha zero. The game reports each move to
 * OnMove, which checks the piece id and grid offset against the expected move; a match either
 * advances the step or ends the tutorial. Step changes hide first and rebuild half a second later
 * through ShowDelayed.
 */
using UnityEngine;
using System.Collections.Generic;

public class TutorialWidget : MonoBehaviour {

	public GameObject TutorialObjectPrefab;
	public Sprite ArrowSmall;
	public Sprite ArrowLarge;
	public Sprite Corner;

	private int Level;
	/// <summary>
	/// -1 means no step is active; OnMove sets it once the finishing move is made, and GetStep
	/// reports it.
	/// </summary>
	private int Step = -1;
	private bool Visible;
	/// <summary>
	/// Sprites built by InstantiateTutorialObject for the current step; only Show destroys them, so
	/// Hide leaves them in the scene.
	/// </summary>
	private List<GameObject> objects = new List<GameObject> ();

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	private FadeHandler Fader = new FadeHandler(1.0f, 4.0f);
	/// <summary>
	/// Every frame pushes the fader's current value into all tutorial sprites as their alpha.
	/// </summary>
	private void Update () {
		SetAlpha (Fader.Update ());
	}

	private void SetAlpha(float val)
	{
		foreach (var item in objects) {
			Color color = item.renderer.material.color;
			color.a = val;
			item.renderer.material.color = color;
		}
	}

	/// <summary>
	/// Level is set only here, so OnMove and SetStep act on the level of the last Show. A level and
	/// step with no case below still starts the fade and sets Visible, with no sprites.
	/// </summary>
	public void Show(int id, int step)
	{
		Level = id;
		Step = step;

		// cleanup old
		foreach (var item in objects)
			Destroy(item.gameObject);
		objects.Clear();

		// create tutorial
		if (id == 0 && step == 0) {
			InstantiateTutorialObject (ArrowLarge, 10.14f, 5.91f, 0, 315, 1);
			InstantiateTutorialObject (Corner, 14f, 6f, 0, -90, 1);
			InstantiateTutorialObject (Corner, 10f, 2f, 0, 90, 1);
			InstantiateTutorialObject (Corner, 14f, 2f, 0, 180, 1);
		} else if (id == 1 && step == 0) {
			InstantiateTutorialObject (ArrowLarge, 8.57f, 8.48f, 0, 329f, 1);
			InstantiateTutorialObject (Corner, 13f, 9f, 0, -90, 1);
			InstantiateTutorialObject (Corner, 9f, 5f, 0, 90, 1);
			InstantiateTutorialObject (Corner, 13f, 5f, 0, 180, 1);
		} else if (id == 2 && step == 0) {
			InstantiateTutorialObject (ArrowLarge, 14.51f, 6.6f, 180, 60, 1);
			InstantiateTutorialObject (Corner, 10f, 10f, 0, 0, 1);
			InstantiateTutorialObject (Corner, 14f, 10f, 0, -90, 1);
			InstantiateTutorialObject (Corner, 14f, 6f, 0, 180, 1);
		} else if (id == 2 && step == 1) {
			InstantiateTutorialObject (ArrowLarge, 6.85f, 7.1f, 0, 340, 1);
			InstantiateTutorialObject (Corner, 8f, 8f, 0, 0, 1);
			InstantiateTutorialObject (Corner, 12f, 4f, 0, 180, 1);
		} else if (id == 2 && step == 2) {
			InstantiateTutorialObject (ArrowSmall, 7.85f, 4f, 180, 314, .9f);
			InstantiateTutorialObject (Corner, 6f, 6f, 0, 0, 1);
			InstantiateTutorialObject (Corner, 6f, 2f, 0, 90, 1);
			InstantiateTutorialObject (Corner, 10f, 2f, 0, 180, 1);
		} else if (id == 3 && step == 0) {
			InstantiateTutorialObject (ArrowSmall, 8.5f, 7.6f, 0, 314, 1);
			InstantiateTutorialObject (Corner, 11f, 8f, 0, -90, 1);
			InstantiateTutorialObject (Corner, 8f, 5f, 0, 90, 1);
			InstantiateTutorialObject (Corner, 11f, 5f, 0, 180, 1);
		} else if (id == 4 && step == 0) {
			InstantiateTutorialObject (ArrowSmall, 10.56f, 8.52f, 180, 359, 1.1f);
		}

		Fader.Show (1);
		// New sprites start fully transparent so they do not appear at full opacity before the
		// next Update.
		SetAlpha (0);
		Visible = true;
	}

	public int GetStep()
	{
		return Step;
	}

	public void Hide()
	{
		// Guarded so Fader.Hide runs once per Show.
		if (Visible) {
			Fader.Hide (1);
			Visible = false;
		}
	}

	/// <summary>
	/// dx and dy are the move's offset in grid cells; start (3,1) to end (0,6) gives dx -3, dy 5,
	/// which in level 2 at step 0 with piece 1 advances to step 1.
	/// </summary>
	public void OnMove(int id, GameWidget.Point start, GameWidget.Point end)
	{
		int dx = end.x - start.x;
		int dy = end.y - start.y;
		
		if (Level == 0) {
			if (id == 0 && dx == 4 && dy == -4) {
				Step = -1;
				Hide ();
			}
		} else if (Level == 1) {
			if (id == 0 && dx == 5 && dy == -3) {
				Step = -1;
				Hide ();
			}
		} else if (Level == 2) {
			if (Step == 0 && id == 1 && dx == -3 && dy == 5) { AdvanceStep(); return; }
			if (Step == 1 && id == 0 && dx == 5 && dy == -3) { AdvanceStep(); return; }
			// In level 2 this finishing move ends the tutorial at any step, not only step 2.
			if (id == 0 && dx == -2 && dy == -2) { Step = -1; Hide (); return; }
		} else if (Level == 3) {
			if (id == 0 && dx == 2 && dy == -2) {
				Step = -1;
				Hide ();
			}
		} else if (Level == 4) {
			if (id == 3 && dx == -4 && dy == 0) {
				Step = -1;
				Hide ();
			}
		}
	}

	public void SetStep(int step)
	{
		if (step == Step)
			return;

		Hide ();
		Step = step;
		// Invoke finds the method by name, so renaming ShowDelayed breaks this without a compile
		// error; the new sprites appear half a second after Hide.
		Invoke ("ShowDelayed", .5f);
	}

	private void AdvanceStep(int i = 1)
	{
		Hide ();
		Step += i;
		Invoke ("ShowDelayed", .5f);
	}
	
	private void ShowDelayed()
	{
		Show (Level, Step);
	}

	/// <summary>
	/// ry and rz are Euler angles in degrees about Y and Z, where 180 about Y mirrors the flat
	/// sprite; s scales X and Y, z is fixed at -1.
	/// </summary>
	private void InstantiateTutorialObject(Sprite sprite, float x, float y, float ry, float rz, float s)
	{
		GameObject go = Instantiate (TutorialObjectPrefab, new Vector3 (x, y, -1), Quaternion.identity) as GameObject;
		go.transform.localEulerAngles = new Vector3 (0, ry, rz);
		go.transform.localScale = new Vector3 (s, s, 1);
		go.transform.parent = this.transform;
		go.GetComponent<SpriteRenderer>().sprite = sprite;
		objects.Add (go);
	}
}
