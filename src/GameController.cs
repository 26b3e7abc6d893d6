/*
 * Runs level navigation and play in the game scene. Navigation calls NextLevel, which clamps the
 * new level id and stops the current level. Through UnloadLevel and ChangeLevel it then shows the
 * level number and schedules StartLevel 1.5 s later, and StartLevel saves the id and starts the
 * board, tutorial and grid. Move forwards each move to the game widget; on a win it records the
 * highest solved level and advances after 2.5 s. skipcounter counts level changes since the last
 * StartLevel and swaps the single-step buttons for five-step ones once it reaches 5.
 */
using UnityEngine;

public class GameController : MonoBehaviour {
    private const int nx = GlobalSettings.SIZE_X;
    private const int ny = GlobalSettings.SIZE_Y;
        
    public GameObject LevelNumberText;    
    public GameWidget GameWidgetObject;
    public GameObject MenuButton;
    public GameObject PreviousButton;
    public GameObject NextButton;
    public GameObject FastPreviousButton;
    public GameObject FastNextButton;
    public GameObject Grid;
    public GameObject TutorialWidget;

    public static GameController instance;

    private int skipcounter = 0;
    private int levelid;

    void Awake()
    {
        instance = this;

        // buttons
        float delta = (nx - GlobalSettings.LIMIT_X) / 2f;
        PreviousButton.transform.position = new Vector3(delta + 1f, 6f, 0f);
        FastPreviousButton.transform.position = new Vector3(delta + 1f, 6f, 0f);
        NextButton.transform.position = new Vector3(nx - delta - 1f, 6f, 0f);
        FastNextButton.transform.position = new Vector3(nx - delta - 1f, 6f, 0f);
    }

	void Start ()
    {
        MenuButton.GetComponent<Button>().Enable(true);

        // The value -1 makes the first NextLevel load the saved level instead of stepping from the
        // current one.
        levelid = -1;
	    NextLevel(1);
	}

    public int GetMovesLeft()
    {
        return GameWidgetObject.MovesLeft;
    }

    public int GetMoves()
    {
        return GameWidgetObject.Moves;
    }

    public int GetLevelId()
    {
        return levelid;
    }

    void ChangeLevel()
    {
        // After five level changes in a row without a start, only the fast buttons are shown.
        if (skipcounter == 5)
        {
            PreviousButton.GetComponent<Button>().Enable(false);
            NextButton.GetComponent<Button>().Enable(false);
            FastPreviousButton.GetComponent<Button>().Enable(levelid > 0);
            FastNextButton.GetComponent<Button>().Enable(levelid < GetMaxLevel());
        }
        else
        {
            PreviousButton.GetComponent<Button>().Enable(levelid > 0);
            NextButton.GetComponent<Button>().Enable(levelid < GetMaxLevel());
            FastPreviousButton.GetComponent<Button>().Enable(false);
            FastNextButton.GetComponent<Button>().Enable(false);
        }

        GameWidgetObject.SetLevel(levelid);
        LevelNumberText.GetComponent<TextMesh>().text = (levelid + 1).ToString();
        LevelNumberText.GetComponent<TitleLetter>().ShowBrief();
        // Cancelling first means rapid skipping starts only the last chosen level, 1.5 s after the
        // last change.
        CancelInvoke("StartLevel");
        Invoke("StartLevel", 1.5f);
    }

    void StartLevel()
    {
        PlayerPrefs.SetInt("Level", levelid);
        // Only a level that actually starts resets the skip count.
        skipcounter = 0;

        TutorialWidget.GetComponent<TutorialWidget>().Show(levelid, 0);

        GameWidgetObject.StartLevel();

        Grid.GetComponent<Grid>().Show();
        FastPreviousButton.GetComponent<Button>().Enable(false);
        FastNextButton.GetComponent<Button>().Enable(false);
        PreviousButton.GetComponent<Button>().Enable(levelid > 0);
        NextButton.GetComponent<Button>().Enable(levelid < GetMaxLevel());

        GameWidgetObject.Recut(true);
        GameWidgetObject.SaveCurrentToHistory();
    }

    public bool TestMove(int id, GameWidget.Point start, GameWidget.Point end)
    {
        return GameWidgetObject.TestMove(id, start, end);
    }

    public void Move(int id, GameWidget.Point start, GameWidget.Point end)
    {
        TutorialWidget.GetComponent<TutorialWidget>().OnMove(id, start, end);
        GameWidgetObject.Move(id, start, end);
        
        if (GameWidgetObject.CheckVictory())
        {
            AudioController.Play(AudioController.Audio.SFX_SUCCESS);

            Grid.GetComponent<Grid>().Hide();
            TutorialWidget.GetComponent<TutorialWidget>().Hide();
            
            // check previous level

            int maxlevel = PlayerPrefs.GetInt("LevelMax", -1);

            // Raising LevelMax also raises GetMaxLevel, which unlocks the next level for the Next
            // button.
            if (levelid > maxlevel)
            {
                PlayerPrefs.SetInt("LevelMax", levelid);
            }
            Invoke("VictoryNextLevel", 2.5f);
        }
        else
        {
            // no more moves - slight dimming            
            if (GameWidgetObject.MovesLeft == 0) {            
                GameWidgetObject.FadeToGrey();
            }

            AudioController.Play(AudioController.Audio.SFX_MOVE_DOWN);
        }
    }

    public void VictoryNextLevel()
    {
        // The last level of the widget's list has no next level, so the game returns to the menu
        // instead.
        if (levelid == GameWidgetObject.levels.Count - 1)
        {
            MsgMenuButton();
        }
        else
         NextLevel(1);
    }

    void UnloadLevel()
    {        
        GameWidgetObject.StopLevel(); 
        TutorialWidget.GetComponent<TutorialWidget>().Hide();

        if (levelid > -1)
        {           
            ChangeLevel();
        }
        else
        {          
            CancelInvoke("StartLevel");
            Application.LoadLevel("Menu");
        }
    }
    
    public void NextLevel(int val)
    {
        // A manual skip during the victory delay cancels the pending automatic advance, so the
        // level does not change twice.
        CancelInvoke("VictoryNextLevel");

        if (levelid == -1)
        {               
            levelid = PlayerPrefs.GetInt("Level");
        }
        else
        {
            Grid.GetComponent<Grid>().Hide();

            levelid += val;

            // For example, level 3 with val -5 gives -2, which is clamped to 0, and stepping past
            // GetMaxLevel stops there.
            if (levelid < 0) levelid = 0;
            if (levelid > GetMaxLevel()) levelid = GetMaxLevel();
        }


        // The counter stops at 5 until StartLevel resets it, and the fast buttons are set here as
        // well as in ChangeLevel.
        if (skipcounter == 5)
        {
            PreviousButton.GetComponent<Button>().Enable(false);
            NextButton.GetComponent<Button>().Enable(false);
            FastPreviousButton.GetComponent<Button>().Enable(levelid > 0);
            FastNextButton.GetComponent<Button>().Enable(levelid < GetMaxLevel());
        }
        else
            skipcounter ++;

        UnloadLevel();
    }

    private int GetMaxLevel()
    {
        // With no saved LevelMax this is 0, so only the first level can be reached; solving level
        // n allows n+1, up to 69.
        int level = PlayerPrefs.GetInt("LevelMax", -1) + 1;
        return level > 69 ? 69 : level;
    }

    void Update()
    {

    }

    private void MsgMenuButton()
    {
        // shade out game


        MenuButton.GetComponent<Button>().Enable(false);
        PreviousButton.GetComponent<Button>().Enable(false);
        NextButton.GetComponent<Button>().Enable(false);
        FastPreviousButton.GetComponent<Button>().Enable(false);
        FastNextButton.GetComponent<Button>().Enable(false);
        Grid.GetComponent<Grid>().Hide();

        GameWidgetObject.StopLevel();
        TutorialWidget.GetComponent<TutorialWidget>().Hide();

        CancelInvoke("StartLevel");

        // The half-second delay outlasts the 0.25 s button fades before the scene changes.
        Invoke("LoadMenu", 0.5f);
    }

    private void LoadMenu()
    {
        Application.LoadLevel("Menu");
    }


    /// <summary>
    /// The Msg handlers are reached by name through Button's SendMessage, and each calls NextLevel
    /// with its own step.
    /// </summary>
    void MsgNextButton()
    {
        NextLevel(1);
    }

    void MsgPreviousButton()
    {        
        NextLevel(-1);
    }

    void MsgFastNextButton()
    {
        NextLevel(5);
    }

    void MsgFastPreviousButton()
    {
        NextLevel(-5);
    }
}
