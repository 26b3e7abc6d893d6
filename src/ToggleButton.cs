/*
 * A clickable button that sends its configured Message to MessageHandler and plays a click sound.
 * Enable fades the button and switches its collider together, and Toggle picks the on or off
 * sprite.
 */
using UnityEngine;

public class ToggleButton : MonoBehaviour {

	public Sprite SpriteOff;
	public Sprite SpriteOn;
	public GameObject MessageHandler;
	public string Message;

	void OnMouseDown() {
		MessageHandler.SendMessage(Message);
		AudioController.Play(AudioController.Audio.SFX_BUTTON);
	}

	public void Enable(bool enable) {
		GetComponent<Fader>().Enable(enable);
		collider2D.enabled = enable;
	}

	public void Toggle(bool on) {
		GetComponent<SpriteRenderer>().sprite = on ? SpriteOn : SpriteOff;
	}
}
