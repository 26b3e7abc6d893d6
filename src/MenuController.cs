/*
 * Runs the title menu. Start shows the title and loads the music, sound-effect and colour
 * settings. After 1.25 s it enables the play button, its flash and three toggles set to those
 * settings. Buttons reach the Msg methods by message name. The play handler disables every
 * control, hides the title and loads the "Game" scene 0.75 s later. The toggle handlers flip one
 * setting and redraw its button.
 */
using UnityEngine;

public class MenuController : MonoBehaviour {

	public GameObject TitleWidget;
	public GameObject GameButton;
	public GameObject GameButtonFlash;
	public GameObject MusicButton;
	public GameObject SfxButton;
	public GameObject ColorButton;

	private bool MusicOn = true;
	private bool SfxOn = true;
	private bool ColorOn = true;

	void Start() {
		TitleWidget.GetComponent<TitleWidget>().Show();
		// Invoke only fires after Start has returned, so the three flags read below are already
		// set when ShowNavigation applies them to the toggles.
		Invoke("ShowNavigation", 1.25f);
		MusicOn = AudioController.GetMusicEnabled();
		SfxOn = AudioController.GetSfxEnabled();
		ColorOn = PlayerPrefs.GetInt("ColorOn", 1) == 1;
	}

	void ShowNavigation() {
		GameButton.GetComponent<Button>().Enable(true);
		GameButtonFlash.GetComponent<Fader>().Enable(true);

		GameButton.GetComponent<Button>().Enable(true);

		MusicButton.GetComponent<ToggleButton>().Enable(true);
		MusicButton.GetComponent<ToggleButton>().Toggle(MusicOn);
		SfxButton.GetComponent<ToggleButton>().Enable(true);
		SfxButton.GetComponent<ToggleButton>().Toggle(SfxOn);
		ColorButton.GetComponent<ToggleButton>().Enable(true);
		ColorButton.GetComponent<ToggleButton>().Toggle(ColorOn);
	}

	// Update is called once per frame
	void Update () {
	}

	void MsgGameButton() {
		GameButton.GetComponent<Button>().Enable(false);
		GameButtonFlash.GetComponent<Fader>().Enable(false);
		TitleWidget.GetComponent<TitleWidget>().Hide();
		Invoke("LoadGame", 0.75f);
		MusicButton.GetComponent<ToggleButton>().Enable(false);
		SfxButton.GetComponent<ToggleButton>().Enable(false);
		ColorButton.GetComponent<ToggleButton>().Enable(false);
	}

	void LoadGame() {
		Application.LoadLevel("Game");
	}

	void MsgMusicButton() {
		AudioController.SetMusicEnabled(!MusicOn);
		// Reads the flag back from AudioController instead of keeping !MusicOn, so the button
		// shows whatever the controller actually holds.
		MusicOn = AudioController.GetMusicEnabled();
		MusicButton.GetComponent<ToggleButton>().Toggle(MusicOn);
	}

	void MsgSfxButton() {
		AudioController.SetSfxEnabled(!SfxOn);
		SfxOn = AudioController.GetSfxEnabled();
		SfxButton.GetComponent<ToggleButton>().Toggle(SfxOn);
	}

	void MsgColorButton() {
		ColorOn = !ColorOn;
		ColorButton.GetComponent<ToggleButton>().Toggle(ColorOn);
		// Stored as 1 or 0 to match Start's GetInt("ColorOn", 1) == 1, where a missing key counts
		// as on.
		PlayerPrefs.SetInt("ColorOn", ColorOn ? 1 : 0);
	}
}
