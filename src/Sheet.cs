/*
 * Lets the player drag one piece, identified by id, and drops it on the nearest whole-unit grid
 * point. On release GameController.TestMove checks the move from the start point; if it is
 * refused, the piece's target reverts to the start. Update then slides the piece to the target and
 * calls Move, which tests again and commits only an accepted move. Show, Hide and FadeToGrey pass
 * fades to every child SheetLayer, and Show and Hide act only when the visible flag changes.
 */
using UnityEngine;

public class Sheet : MonoBehaviour {
	public int id = 0;

	bool visible = false;

	private Vector3 offset;
	private Vector3 current;

	private Vector3 positionStart;
	private Vector3 positionEnd;

	private bool animating = false;
	private bool dragging = false;

	public void Show(bool dofade) {
		if (visible == false) {
			if (dofade) {
				foreach (Transform t in transform) {
					t.GetComponent<SheetLayer>().FadeIn();
				}
			} else {
				foreach (Transform t in transform) {
					t.GetComponent<SheetLayer>().Show();
				}
			}
			visible = true;
		}
	}

	public void Hide() {
		if (visible == true) {
			foreach (Transform t in transform) {
				t.GetComponent<SheetLayer>().FadeOut();
			}
			visible = false;
		}
	}

	public void FadeToGrey() {
		foreach (Transform t in transform) {
			t.GetComponent<SheetLayer>().FadeToInactive();
		}
	}

	void Update() {
		if (animating == true) {
			// Each frame covers a fixed share of the remaining distance, giving an ease-out. The
			// 0.025 threshold below ends the slide by placing the piece exactly on positionEnd.
			transform.position = Vector3.Lerp(transform.position, positionEnd, Time.deltaTime * 8f);

			if (Vector3.Distance(transform.position, positionEnd) < 0.025f) {
				transform.position = positionEnd;
				animating = false;
				Move();
			}
		}
	}

	void OnMouseDown() {
		// Input is ignored while a sheet is sliding, so a drag cannot start mid-animation, nor go on
		// once the slide has finished.
		if (animating) return;
		dragging = true;
		current = transform.position;
		Vector3 mousePoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0);
		// Keeps the grab point under the cursor, so the piece does not jump its origin onto the
		// mouse when a drag starts.
		offset = current - Camera.main.ScreenToWorldPoint(mousePoint);
		positionStart = transform.position;
	}

	void OnMouseDrag() {
		if (animating || !dragging) return;
		Vector3 mousePoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0);
		current = Camera.main.ScreenToWorldPoint(mousePoint) + offset;
		transform.position = current;
	}

	void OnMouseUp() {
		if (animating || !dragging) return;
		dragging = false;
		// Rounding x and y means a release at (3.4, 6.6) targets (3, 7), and the int casts below
		// turn that into grid point (3, 7).
		positionEnd = Snap(transform.position);

		GameWidget.Point p1 = new GameWidget.Point((int)positionStart.x, (int)positionStart.y);
		GameWidget.Point p2 = new GameWidget.Point((int)positionEnd.x, (int)positionEnd.y);

		if (!GameController.instance.TestMove(id, p1, p2)) {
			positionEnd = positionStart;
		}

		animating = true;
	}

	void Move() {
		GameWidget.Point p1 = new GameWidget.Point((int)positionStart.x, (int)positionStart.y);
		GameWidget.Point p2 = new GameWidget.Point((int)positionEnd.x, (int)positionEnd.y);

		if (GameController.instance.TestMove(id, p1, p2)) {
			GameController.instance.Move(id, p1, p2);
		}
	}

	private Vector3 Snap(Vector3 input) {
		Vector3 pos = input;
		pos.x = Mathf.Round(input.x);
		pos.y = Mathf.Round(input.y);
		return pos;
	}
}
