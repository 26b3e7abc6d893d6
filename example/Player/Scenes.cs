/*
 * Registers a builder for each of the two scene names with Host and, when one runs, creates that
 * scene's objects in code and fills the controllers' public fields. Each builder starts with the
 * camera, then adds the controllers and their widgets. Buttons and toggles come from shared
 * helpers that place a named sprite, add a collider and a Fader, and store the handler object and
 * message name. Positions here are world units, the same units that tap and drag commands take.
 */
using UnityEngine;

/// <summary>
/// Builds the Menu and Game scenes as the engine would load them: the objects the scripts expect,
/// their public fields, and the prefabs and sprites, which are blank placeholders with names.
/// </summary>
public static class Scenes
{
	public static void Register()
	{
		// Only the builders are stored here; they run when Host.Load loads that name, so Register
		// must come first, as Program.Start does.
		Host.Register("Menu", BuildMenu);
		Host.Register("Game", BuildGame);
	}

	private static void BuildMenu()
	{
		AddCamera();

		// Program.Print finds this object by name and reads its sources by index.
		GameObject audio = new GameObject("AudioController");
		audio.AddComponent<AudioController>();
		// One source a slot of AudioController.Audio, the music first.
		for (int i = 0; i < 4; i++)
			audio.AddComponent<AudioSource>();

		GameObject letter = Host.Prefab("TitleLetter");
		letter.AddComponent<TextMesh>();
		letter.AddComponent<MeshRenderer>();
		letter.AddComponent<TitleLetter>();
		GameObject title = new GameObject("TitleWidget");
		title.AddComponent<TitleWidget>().TitleLetterPrefab = letter;

		GameObject handler = new GameObject("MenuController");
		MenuController menu = handler.AddComponent<MenuController>();
		menu.TitleWidget = title;
		// To press it from the console: "tap 10 3"; its BoxCollider is one unit square, so taps
		// within half a unit of that point land.
		menu.GameButton = ButtonObject("GameButton", 10f, 3f, handler, "MsgGameButton");
		menu.GameButtonFlash = SpriteObject("GameButtonFlash", 10f, 3f, 0.1f);
		menu.GameButtonFlash.AddComponent<Fader>();
		// Toggles share y = 1 and differ in x; each gets sprites named after it with On and Off
		// added, and a 2D collider, which Print accepts as well.
		menu.MusicButton = ToggleObject("MusicButton", 8f, handler, "MsgMusicButton");
		menu.SfxButton = ToggleObject("SfxButton", 10f, handler, "MsgSfxButton");
		menu.ColorButton = ToggleObject("ColorButton", 12f, handler, "MsgColorButton");
	}

	private static void BuildGame()
	{
		AddCamera();

		GameObject handler = new GameObject("GameController");
		GameController game = handler.AddComponent<GameController>();

		// Each link is filled before the next is read: the widget's Target, then the Target's line
		// prefab, which Print reports through the LineRenderer's start colour.
		game.GameWidgetObject = new GameObject("GameWidget").AddComponent<GameWidget>();
		game.GameWidgetObject.TargetObject = new GameObject("Target").AddComponent<Target>();
		game.GameWidgetObject.TargetObject.TargetLinePrefab = Host.Prefab("TargetLine");
		game.GameWidgetObject.TargetObject.TargetLinePrefab.AddComponent<LineRenderer>();

		game.Grid = new GameObject("Grid");
		GameObject dot = Host.Prefab("GridDot");
		dot.AddComponent<MeshRenderer>().sharedMaterial = new Material();
		game.Grid.AddComponent<Grid>().GridDotPrefab = dot;

		game.TutorialWidget = new GameObject("TutorialWidget");
		TutorialWidget tutorial = game.TutorialWidget.AddComponent<TutorialWidget>();
		tutorial.TutorialObjectPrefab = Host.Prefab("TutorialObject");
		tutorial.TutorialObjectPrefab.AddComponent<SpriteRenderer>();
		tutorial.ArrowSmall = NamedSprite("ArrowSmall");
		tutorial.ArrowLarge = NamedSprite("ArrowLarge");
		tutorial.Corner = NamedSprite("Corner");

		MovesWidget moves = new GameObject("MovesWidget").AddComponent<MovesWidget>();
		// The widget gets the GameController's object, and its indicator prefab carries a
		// BoxCollider, so clones of it print with a position.
		moves.GameControllerObject = handler;
		moves.MovesIndicatorPrefab = Host.Prefab("MovesIndicator");
		moves.MovesIndicatorPrefab.AddComponent<SpriteRenderer>();
		moves.MovesIndicatorPrefab.AddComponent<BoxCollider>();
		moves.MovesIndicatorPrefab.AddComponent<MovesIndicator>();
		moves.MovesIndicatorFlashPrefab = Host.Prefab("MovesIndicatorFlash");
		moves.MovesIndicatorFlashPrefab.AddComponent<SpriteRenderer>().sprite = NamedSprite("MovesFlash");
		moves.MovesIndicatorPending = NamedSprite("MovesPending");
		moves.MovesIndicatorDone = NamedSprite("MovesDone");
		moves.MovesIndicatorActive = NamedSprite("MovesActive");

		// Placed at z = -2 and given a TitleLetter, like the menu's letters.
		game.LevelNumberText = Place("LevelNumberText", 10f, 6f, -2f);
		game.LevelNumberText.AddComponent<TextMesh>();
		game.LevelNumberText.AddComponent<MeshRenderer>();
		game.LevelNumberText.AddComponent<TitleLetter>();

		// GameController places the step buttons; the menu button sits top left, inside the
		// narrower board too.
		game.MenuButton = ButtonObject("MenuButton", 3f, 11f, handler, "MsgMenuButton");
		game.PreviousButton = ButtonObject("PreviousButton", 0f, 0f, handler, "MsgPreviousButton");
		game.NextButton = ButtonObject("NextButton", 0f, 0f, handler, "MsgNextButton");
		game.FastPreviousButton = ButtonObject("FastPreviousButton", 0f, 0f, handler, "MsgFastPreviousButton");
		game.FastNextButton = ButtonObject("FastNextButton", 0f, 0f, handler, "MsgFastNextButton");
	}

	private static void AddCamera()
	{
		GameObject camera = new GameObject("Main Camera");
		camera.AddComponent<Camera>();
		camera.AddComponent<GameCamera>();
	}

	private static Sprite NamedSprite(string name)
	{
		// The sprite carries only its name, which Print shows after the object's name.
		return new Sprite { name = name };
	}

	private static GameObject Place(string name, float x, float y, float z)
	{
		GameObject go = new GameObject(name);
		go.transform.position = new Vector3(x, y, z);
		return go;
	}

	private static GameObject SpriteObject(string name, float x, float y, float z)
	{
		GameObject go = Place(name, x, y, z);
		// The sprite takes the object's name, so Print shows such an object as, for example,
		// "sprite GameButton GameButton".
		go.AddComponent<SpriteRenderer>().sprite = NamedSprite(name);
		return go;
	}

	private static GameObject ButtonObject(string name, float x, float y, GameObject handler, string message)
	{
		GameObject go = SpriteObject(name, x, y, 0f);
		// A 3D collider of the default one-unit size, centred on the button.
		go.AddComponent<BoxCollider>();
		go.AddComponent<Fader>();
		Button button = go.AddComponent<Button>();
		button.MessageHandler = handler;
		button.Message = message;
		return go;
	}

	private static GameObject ToggleObject(string name, float x, GameObject handler, string message)
	{
		GameObject go = SpriteObject(name, x, 1f, 0f);
		// A 2D collider here, where ButtonObject adds a 3D one.
		go.AddComponent<BoxCollider2D>();
		go.AddComponent<Fader>();
		ToggleButton toggle = go.AddComponent<ToggleButton>();
		toggle.SpriteOn = NamedSprite(name + "On");
		toggle.SpriteOff = NamedSprite(name + "Off");
		toggle.MessageHandler = handler;
		toggle.Message = message;
		return go;
	}
}
