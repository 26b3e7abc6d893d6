/*
 * Creates the title letters, then shows or hides all of them, with each letter choosing its own
 * random delay.
 */
using System.Collections.Generic;
using UnityEngine;

public class TitleWidget : MonoBehaviour {
	public GameObject TitleLetterPrefab;

	private List<GameObject> titleLetters = new List<GameObject>();

	// Use this for initialization
	void Awake () {
		//Create title letters divs
		string[] letters = new string[] {"Z","E","N","G","R","A","M","S"};
		// For eight letters x runs from -3 to 4, and x + 3 indexes the array from 0. The positions
		// run 1.5 apart from x 4.75 to 15.25, centred on 10.
		for (int x=-3; x<=(letters.Length/2); x++) {
			GameObject focus = Instantiate(TitleLetterPrefab, new Vector3(x*(1.5f)-0.75f+10, 6, 1), Quaternion.identity) as GameObject;
			focus.GetComponent<TextMesh>().text = letters[x+3];
			focus.transform.parent = transform;
			focus.name = "TitleLetter";
			titleLetters.Add(focus);
		}
	}

	// Update is called once per frame
	void Update () {	
	}

	public void Show() {
		foreach (GameObject go in titleLetters) {
			go.GetComponent<TitleLetter>().ShowRandom();
		}
	}
	public void Hide() {
		foreach (GameObject go in titleLetters) {
			go.GetComponent<TitleLetter>().HideRandom();
		}
	}
}
