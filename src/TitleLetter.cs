/*
 * Fades one title letter's alpha through a FadeHandler applied each frame. Showing and hiding can
 * happen at once, after a random delay, or, with ShowBrief, as a flash that hides itself 0.85 s
 * later.
 */
using System;
using UnityEngine;

public class TitleLetter : MonoBehaviour {

	FadeHandler fade = new FadeHandler(0.5f, 4);

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		float val = fade.Update();
		Color col = GetComponent<TextMesh>().color;
		col.a = val;
		GetComponent<TextMesh>().color = col;
	}

	public void ShowBrief() {
		fade.Start(1f);
		CancelInvoke("Hide");
		Invoke("Hide", 0.85f);
	}

	public void ShowRandom() {
		Invoke("Show", UnityEngine.Random.Range(0.5f,1.5f));
	}

	public void Show() {
		fade.Show(1f);
	}

	public void HideRandom() {
		CancelInvoke("Show");
		Invoke("Hide", UnityEngine.Random.Range(0f,0.2f));
	}

	public void Hide() {
		fade.Hide(1f);
	}
}
