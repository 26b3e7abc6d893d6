/*
 * Colours one layer of a piece. Show applies the main colour at once, while the three fades record
 * a start and target colour and reset time, so Update blends them over about a third of a second.
 */
using UnityEngine;

public class SheetLayer : MonoBehaviour {
	private Color MainColor;
	private Color CurrentColor;
	private Color TargetColor;

	public void SetMainColor(Color color) {
		MainColor = color;
	}

	public void Show() {
		renderer.material.color = MainColor;
		time = 1;
	}

	public void FadeIn() {
		CurrentColor = new Color(0,0,0,0);
		TargetColor = MainColor;
		renderer.material.color = CurrentColor;
		time = 0;
	}

	public void FadeOut() {
		CurrentColor = renderer.material.color;
		TargetColor = new Color(0,0,0,0); 
		time = 0;
	}

	public void FadeToInactive() {
		CurrentColor = renderer.material.color;
		TargetColor = Color.grey;
		time = 0;
	}

	float time = 0;
	void Update() {
		if (time < 1) {
			time += Time.deltaTime * 3f;
			renderer.material.color = Color.Lerp(CurrentColor, TargetColor, time);
		}
	}
}
