/*
 * Shows a row of up to ten move indicators. It polls GameController every 0.25 s and calls a
 * handler only when the move count or moves left differs from its cached copy. OnChangeMoves
 * centres the used indicators and fades the row in or out through a FadeHandler, whose value
 * Update applies each frame. OnChangeMovesLeft picks done, active or pending sprites, and turns on
 * the flash overlays once no moves remain.
 */
using System.Collections.Generic;
using UnityEngine;

public class MovesWidget : MonoBehaviour {

	public GameObject GameControllerObject;
	public GameObject MovesIndicatorPrefab;
	public GameObject MovesIndicatorFlashPrefab;
	public Sprite MovesIndicatorPending;
	public Sprite MovesIndicatorDone;
	public Sprite MovesIndicatorActive;

	private List<GameObject> mi = new List<GameObject>();
	private List<GameObject> mi_fl = new List<GameObject>();

	private int moves;
	private int movesLeft;
	private bool Visible;

	FadeHandler fade = new FadeHandler(4f,4f);

	void Awake() {
		for (int i=0; i<10; i++) {
			// All ten indicators and flashes are made once, below the view at y -10 and with the
			// indicators fully transparent. Later changes only move, show or reskin them.
			GameObject go = Instantiate(MovesIndicatorPrefab, new Vector3(0, -10, 0), Quaternion.identity) as GameObject;
			go.GetComponent<MovesIndicator>().SetId(i);
			go.transform.parent = transform;
			go.name = "MovesIndicator";
			mi.Add(go);
			SetAlpha(go, 0);

			go = Instantiate(MovesIndicatorFlashPrefab, new Vector3(0, -10, -0.1f), Quaternion.identity) as GameObject;
			go.transform.parent = transform;
			go.name = "MovesIndicatorFlash";
			mi_fl.Add(go);
			SetAlpha(go, 1);
		}
	}

	void Start () {
		InvokeRepeating("CheckUpdates", 0, 0.25f);
	}

	void CheckUpdates() {
		if (GameControllerObject.GetComponent<GameController>().GetMoves() != moves ) {
			moves = GameControllerObject.GetComponent<GameController>().GetMoves();
			OnChangeMoves();
		}
		if (GameControllerObject.GetComponent<GameController>().GetMovesLeft() != movesLeft ) {
			movesLeft = GameControllerObject.GetComponent<GameController>().GetMovesLeft();
			OnChangeMovesLeft();
		}
	}

	void OnChangeMoves() {
		if (moves > 0) {
			for (int i=0; i<10; i++) {
				// With moves = 4, indicators 0 to 3 land at x 8.5, 9.5, 10.5 and 11.5, so the row
				// stays centred on x 10 whatever its length.
				mi[i].transform.position = new Vector3(10.5f+i-0.5f*moves, 1, 0);
				mi[i].renderer.enabled = (i < moves);
				mi[i].collider.enabled = (i < moves);
				mi_fl[i].transform.position = new Vector3(10.5f+i-0.5f*moves, 1, -0.1f);
				mi_fl[i].renderer.enabled = false;
			}
			if (!Visible) {
				fade.Show(1f);
				Visible = true;
			}
		} else {
			if (Visible) {
				fade.Hide(1f);
				Visible = false;
				for (int i=0; i<10; i++) {
					mi_fl[i].renderer.enabled = false;
				}
			}
		}
	}

	void OnChangeMovesLeft() {
		if (moves > 0) {
			for (int i=0; i<10; i++) {
				// moves - movesLeft is the index of the current move. With moves = 5 and movesLeft
				// = 3, indicators 0 and 1 are done, 2 is active and 3 and 4 are pending.
				if (i == (moves-movesLeft)) {
					mi[i].GetComponent<SpriteRenderer>().sprite = MovesIndicatorActive;
				} else if (i < (moves-movesLeft)) {
					mi[i].GetComponent<SpriteRenderer>().sprite = MovesIndicatorDone;
				} else {
					mi[i].GetComponent<SpriteRenderer>().sprite = MovesIndicatorPending;
				}
			}
		}
		for (int i=0; i<10; i++) {
			// This loop runs even when moves is 0, and then i < moves is never true, so every
			// flash stays hidden.
			mi_fl[i].renderer.enabled = (i < moves) && (movesLeft == 0);
		}
	}

	// Update is called once per frame
	void Update () {
		float val = fade.Update();
		foreach (GameObject go in mi) {
			SetAlpha(go, val);
		}
	}

	void SetAlpha(GameObject obj, float val) {
		Color col = obj.renderer.material.color;
		col.a = val;
		obj.renderer.material.color = col;
	}
}
