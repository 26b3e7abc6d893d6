/*
 * End-to-end checks of the Player: each test starts a scene through Play, feeds it text commands
 * (wait, tap, drag), and checks the printed screen, the saved PlayerPrefs, and game state read
 * through GameController.instance and the GameWidget. Play.Level goes from the menu into a level,
 * and Play.Move makes a move directly. Count counts regex matches in a printed screen.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class PlayerTests
{
	static int Count(string output, string pattern)
	{
		// The pattern is a regex, so literal parentheses are escaped, as in
		// "TutorialObject\\(Clone\\)".
		return Regex.Matches(output, pattern).Count;
	}

	[Fact]
	public void MenuShowsTheTitleThenTheButtons()
	{
		Play.Start("Menu");
		// At 1.2 seconds nothing drawn as a sprite shows yet; 0.8 seconds later, at 2.0, the eight
		// one-letter texts and all four buttons are up.
		string early = Play.Run("wait 1.2");
		Assert.DoesNotContain("sprite", early);
		string later = Play.Run("wait 0.8");
		Assert.Equal(8, Count(later, "text \"[A-Z]\""));
		foreach (string button in new[] { "GameButton", "MusicButton", "SfxButton", "ColorButton" })
			Assert.Contains("sprite " + button, later);
	}

	[Fact]
	public void TogglesFlipTheirSpriteAndSaveTheSetting()
	{
		Play.Start("Menu");
		Play.Run("wait 2");

		string music = Play.Run("tap 8 1", "wait 1");
		Assert.Contains("sprite MusicButton MusicButtonOff", music);
		Assert.Equal(0, PlayerPrefs.GetInt("MusicOn"));
		// The printout ends with the music level, now 0.00.
		Assert.EndsWith("music 0.00\n", music);

		string sfx = Play.Run("tap 10 1");
		Assert.Contains("sprite SfxButton SfxButtonOff", sfx);
		Assert.Equal(0, PlayerPrefs.GetInt("SfxOn"));
		Assert.DoesNotContain("played", sfx);

		string colour = Play.Run("tap 12 1");
		Assert.Contains("sprite ColorButton ColorButtonOff", colour);
		Assert.Equal(0, PlayerPrefs.GetInt("ColorOn"));
		Play.Run("tap 10 3", "wait 3");
		// The backreference \1 requires r, g and b to print alike, so every piece is grey-toned
		// once colour is off.
		Assert.All(Play.Pieces(), p => Assert.Matches(@"^(\S+) \1 \1$", p.colour));
	}

	[Fact]
	public void GameButtonResumesTheSavedLevel()
	{
		Play.Start("Menu");
		PlayerPrefs.SetInt("Level", 5);
		PlayerPrefs.SetInt("LevelMax", 5);
		string loaded = Play.Run("wait 2", "tap 10 3", "wait 1");
		Assert.Contains("scene Game", loaded);
		// The saved Level 5 shows as text "6"; the board's blocks appear only after a further 1.5
		// seconds.
		Assert.Contains("text \"6\"", loaded);
		Assert.DoesNotContain("block", loaded);

		string started = Play.Run("wait 1.5");
		Assert.Equal(5, GameController.instance.GetLevelId());
		foreach (string part in new[] { "TargetLine(Clone)", "block 0", "sprite MovesIndicator", "GridDot(Clone)" })
			Assert.Contains(part, started);
	}

	[Fact]
	public void DragMovesASheetAndOffTheBoardSlidesBack()
	{
		Play.Level(2);
		string moved = Play.Run("drag 15 3 12 8", "wait 1");
		// One drag uses one of level 2's four moves: one indicator done, one active, two pending.
		Assert.Equal(3, Play.Widget.MovesLeft);
		Assert.Equal(1, Count(moved, "MovesDone"));
		Assert.Equal(1, Count(moved, "MovesActive"));
		Assert.Equal(2, Count(moved, "MovesPending"));

		string back = Play.Run("drag 5 9 5 14", "wait 1");
		Assert.Equal(3, Play.Widget.MovesLeft);
		// Every printed block is at offset (0.00, 0.00), so the off-board drag slid back without
		// using a move.
		Assert.Equal(Count(back, "block"), Count(back, @"block \d at \(0.00, 0.00\)"));

		// A press while the sheet slides back is ignored, also once the slide has finished.
		Play.Run("drag 12 8 12.05 8.05", "drag 11 7 14 10", "wait 1");
		Assert.Equal(3, Play.Widget.MovesLeft);
	}

	[Fact]
	public void OutOfMovesGreysTheSheetsAndAnIndicatorUndoes()
	{
		Play.Level(3);
		Play.Move(0, 2, -3);
		Play.Move(0, 0, -1);
		string grey = Play.Run("wait 0.5");
		// Both moves of level 3 are used, so half a second later all pieces are grey and two
		// indicators flash.
		Assert.All(Play.Pieces(), p => Assert.Equal("0.50 0.50 0.50", p.colour));
		Assert.Equal(2, Count(grey, "sprite MovesIndicatorFlash"));

		// Indicator 1 stands at x 10.5: back to the board after one move.
		string undone = Play.Run("tap 10.5 1", "wait 0.5");
		// Recalling to one move restores the board after Move(0, 2, -3), with one move left.
		Assert.Equal(1, Play.Widget.MovesLeft);
		Assert.Equal("[1] [1,1] [1]", Play.Stacks());
		Assert.DoesNotContain("0.50 0.50 0.50", Play.Pieces().Select(p => p.colour));
		Assert.DoesNotContain("MovesIndicatorFlash", undone);
	}

	[Fact]
	public void SolvingPlaysSuccessSavesAndStartsTheNextLevel()
	{
		Play.Level(0);
		// This drag solves level 0 at once; the next level starts only after 2.2 + 0.3 + 1.6
		// seconds, and Level is saved as 1.
		Assert.Contains("played SFX_SUCCESS", Play.Run("drag 8 8 12 4"));
		Assert.Equal(0, PlayerPrefs.GetInt("LevelMax"));
		Play.Run("wait 2.2");
		Assert.Equal(0, GameController.instance.GetLevelId());
		Play.Run("wait 0.3", "wait 1.6");
		Assert.Equal(1, GameController.instance.GetLevelId());
		Assert.Equal(1, PlayerPrefs.GetInt("Level"));
	}

	[Fact]
	public void StepButtonsStayWithinUnlockedLevelsAndTurnFastAfterFiveSteps()
	{
		Play.Level(0, 1);
		Assert.DoesNotContain("PreviousButton", Play.Run("wait 0.5"));
		// With levelMax 1, three taps of next stop at level 2.
		Play.Run("tap 19 6", "tap 19 6", "tap 19 6");
		Assert.Equal(2, GameController.instance.GetLevelId());
		Play.Run("tap 1 6");
		Assert.Equal(1, GameController.instance.GetLevelId());

		Play.Level(10, 20);
		// After five single steps from 10 the button turns fast, and one fast tap jumps 5 levels,
		// to levelMax 20.
		string steps = Play.Run("tap 19 6", "tap 19 6", "tap 19 6", "tap 19 6", "tap 19 6", "wait 0.5");
		Assert.Equal(15, GameController.instance.GetLevelId());
		Assert.Contains("sprite FastNextButton", steps);
		Play.Run("tap 19 6");
		Assert.Equal(20, GameController.instance.GetLevelId());
	}

	[Fact]
	public void MenuButtonGoesBackToOneAudioObject()
	{
		Play.Start("Menu");
		GameObject audio = GameObject.Find("AudioController");
		Play.Run("wait 2", "tap 10 3", "wait 2");
		Assert.Contains("scene Menu", Play.Run("tap 3 11", "wait 1"));
		// The same AudioController survives the return to Menu, and destroying it leaves none, so
		// no second copy was made.
		Assert.Same(audio, GameObject.Find("AudioController"));
		Object.Destroy(audio);
		Assert.Null(GameObject.Find("AudioController"));
	}

	[Fact]
	public void FirstLevelHintHidesAfterTheMoveItShows()
	{
		Play.Level(0);
		// A drag that does not solve keeps the arrow hint; the solving drag removes every tutorial
		// object.
		Assert.Contains("ArrowLarge", Play.Run("drag 8 8 12 5", "wait 1"));
		Play.Level(0);
		Assert.DoesNotContain("TutorialObject", Play.Run("drag 8 8 12 4", "wait 1"));
	}

	[Fact]
	public void UndoBringsBackTheHintOfThatMove()
	{
		Play.Level(2);
		string next = Play.Run("drag 15 3 12 8", "wait 1");
		Assert.Equal(2, Count(next, "TutorialObject\\(Clone\\) Corner"));
		string back = Play.Run("tap 8.5 1", "wait 0.5");
		Assert.Contains("TutorialObject(Clone) ArrowLarge", back);
		Assert.Equal(3, Count(back, "TutorialObject\\(Clone\\) Corner"));
	}

	[Fact]
	public void NarrowScreenNarrowsTheBoard()
	{
		// A 1024x768 screen gives LIMIT_X 16 and buttons at x 3 and 17; 640x1136 gives 20 and x 1.
		Play.Start("Game", 1024, 768);
		string screen = Play.Run("wait 1.6");
		Assert.Equal(16, GlobalSettings.LIMIT_X);
		Assert.Contains("GridDot(Clone) x165", screen);
		Assert.Contains("block 0", screen);
		Assert.Contains("TargetLine(Clone)", screen);
		Assert.Equal(new Vector3(3f, 6f, 0f), GameObject.Find("PreviousButton").transform.position);
		Assert.Equal(new Vector3(17f, 6f, 0f), GameObject.Find("NextButton").transform.position);

		Play.Start("Game", 640, 1136);
		Play.Run("wait 0.1");
		Assert.Equal(20, GlobalSettings.LIMIT_X);
		Assert.Equal(new Vector3(1f, 6f, 0f), GameObject.Find("PreviousButton").transform.position);
	}

	[Fact]
	public void SecondRunResumesFromThePrefsFile()
	{
		// The temp file carries the saved Level across both starts, so the second run opens at
		// level 1.
		string prefs = Path.GetTempFileName();
		Play.Start("Game", prefs: prefs);
		Play.Run("wait 1.6", "drag 8 8 12 4", "wait 4.5");
		Play.Start("Game", prefs: prefs);
		Play.Run("wait 1.6");
		File.Delete(prefs);
		Assert.Equal(1, GameController.instance.GetLevelId());
	}

	[Fact]
	public void BadCommandsPrintUsageOnly()
	{
		Play.Start("Menu");
		Assert.Equal("usage: wait S | tap X Y | drag X1 Y1 X2 Y2 | quit\n", Play.Run("jump 1"));
		Assert.StartsWith("usage", Play.Run("tap 1 x"));
		// Bad commands do not advance time.
		Assert.Equal(0f, Time.time);
	}
}
