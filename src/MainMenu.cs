/*
 * Runs the game's menus and hands control to the battle and back. Start registers the menu widgets
 * with menuHandler under their UIElement numbers, loads saved options and the ten-slot score
 * table, and opens the main screen. ChangeScreen clears the widgets and lays out one GameScreen at
 * a time, setting selectorNum, selectorMax and the layout fields that UpdateCursor reads later.
 * Clicks and slider changes arrive through UIEvent, while Update polls keys or pad each frame,
 * throttles direction input to one step per 0.2 seconds, and routes it through Selector, UIEvent
 * or the battle. When a battle ends, the Postgame screen scores the run with SetHighScore, which
 * writes the PlayerPrefs score table, posts to Steam leaderboards when Steam is up, and builds the
 * text that Tweet shares.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using System.Collections;
using System.Collections.Generic;
using Random = UnityEngine.Random;

/// <summary>
/// Derives from Main and overrides its UIEvent. Each menuHandler.Initialize call is given this
/// instance, and gameScreen holds the screen that is currently shown.
/// </summary>
public class MainMenu : Main
{
    //Inspector vars
    public GameScreen gameScreen;
    /// <summary>
    /// Set by ChangeScreen to the screen being left. Back reads it to return to Pause when Options
    /// was opened from the pause menu.
    /// </summary>
    public GameScreen lastScreen;
    /// <summary>
    /// Written as Main or Pause just before Options opens. Inside ChangeScreen it is hidden by the
    /// parameter of the same name, so the switch there never reads this field.
    /// </summary>
    public GameScreen nextScreen;
    /// <summary>
    /// Class picked on character select. UIElement.Start passes it to battle.InitializeClass as an
    /// int.
    /// </summary>
    public Warrior warrior;
    public MenuHandler menuHandler;
    /// <summary>
    /// Pages of the how-to screen. LeftButton and RightButton index this array with selectorNum
    /// from 0 up to selectorMax, and HowToPlay sets selectorMax to 2.
    /// </summary>
    public Sprite[] howTo = new Sprite[3];
    /// <summary>
    /// Only element 0 of each class array is read here, as the portrait beside a Hall of Champions
    /// entry.
    /// </summary>
    public Sprite[] paladin = new Sprite[4];
    public Sprite[] cleric = new Sprite[4];
    public Sprite[] mage = new Sprite[4];
    public Sprite[] rogue = new Sprite[4];
    public Sprite[] champion = new Sprite[4];
    /// <summary>
    /// ControlCycle shows these in turn, one per second, while Options is open. Its Mod by 3
    /// matches these three entries.
    /// </summary>
    public Sprite[] controlsSprites = new Sprite[3];
    public Sound sound;
    /// <summary>
    /// Scratch slot for menuHandler.UIelements lookups. Each use fetches it again before touching
    /// it.
    /// </summary>
    private GameObject tempObject;
    /// <summary>
    /// Row layout of the current list: the first row's y, the gap between rows, and a running row
    /// counter. ChangeScreen sets them, and UpdateCursor reuses them so the cursor rows line up
    /// with the placed widgets.
    /// </summary>
    private int menuVertOrigin;
    private int menuVertOffset;
    private int menuVertCounter;
    /// <summary>
    /// x of the current list. The keyboard cursor sits at menuHorOrigin + cursorOffset.
    /// </summary>
    private int menuHorOrigin;
    /// <summary>
    /// Set only by the Hall of Champions, as the x of each entry's text.
    /// </summary>
    private int menuHorOffset;
    private int cursorOffset;
    public AudioSource music;
    public AudioClip mainMusic;
    public AudioClip battleTrack;
    public AudioClip warTrack;
    public AudioClip up;
    public AudioClip down;
    public AudioClip victoryClip;
    public AudioClip defeatClip;
    public AudioClip championClip;
    //Resolution options
    private List<Resolution> resolutions = new List<Resolution>();
    private int currentResolution;
    /// <summary>
    /// Pending fullscreen choice from the checkbox. It reaches the screen only through
    /// ApplyOptions.
    /// </summary>
    private bool fullscreen;
    //Cursor vars
    public Transform menuTransform;
    public Image keyboardCursor;
    /// <summary>
    /// Cached in Start from keyboardCursor. UpdateCursor moves the cursor by setting its
    /// anchoredPosition.
    /// </summary>
    private RectTransform cursorTransform;
    /// <summary>
    /// Mouse position from the previous frame. Any difference in Update switches the menus to mouse
    /// control.
    /// </summary>
    private Vector3 mousePosition;
    //Main Menu Rendering
    public Image fadeBackground;
    public Image title;
    public GameObject newGame;
    public GameObject leftButton;
    public GameObject rightButton;
    public GameObject tweetButton;
    //Control info
    private float inputX;
    private float inputY;
    /// <summary>
    /// levelTime is Time.time for this frame, and lastInputTime is when input was last taken.
    /// Keyboard steps wait until levelTime is more than 0.2 s past lastInputTime. UIEvent and
    /// Selector both reset lastInputTime, so a click also holds off the next step.
    /// </summary>
    private float levelTime;
    private float lastInputTime;
    //Main Menu selection info
    public int selectorNum;
    public int selectorMax;
    //Credits info
    private int glitch;
    /// <summary>
    /// Set once that sequence is finished. After that, the check at the end of Update quits the
    /// application on Back from any screen.
    /// </summary>
    private bool ninenineone;
    //PlayerPrefs
	public int lastDefeated;
    /// <summary>
    /// Score table of ten slots, with slot 0 holding the highest count. Each slot is saved as
    /// "message1"+i, "message2"+i and "defeated"+i, so slot 0 of message1 uses the key "message10".
    /// An empty message1[0] means no scores and hides Hall of Champions.
    /// </summary>
    public string[] message1 = new string[10];
    public string[] message2 = new string[10];
    public int[] defeated = new int[10];
    //Character Select
    public GameObject nameField;
    public GameObject subnameField;
    public Text nameText;
    public Text subnameText;
    /// <summary>
    /// Cards indexed by Warrior. Entries 0 to 3 are the base classes, and 4 is the Champion card,
    /// shown only on Postgame after a Champion run.
    /// </summary>
    public GameObject[] characterSelects = new GameObject[5];
    private Sprite heroSprite;
    /// <summary>
    /// Indexed like characterSelects. SelectCharacter lights only the chosen base class's image and
    /// particles.
    /// </summary>
    public ParticleSystem[] heroParticles;
    public Image[] heroImages;
    //Battle scene contorl
    public Battle battle;
    /// <summary>
    /// Built by SetHighScore and read by Tweet, so it stays unset until a run has been scored.
    /// </summary>
    private string tweetMessage;
    //Options stuff
    public Image controlsImage;
    /// <summary>
    /// Index of the controls sprite shown last. It keeps its value between visits to Options.
    /// </summary>
    private int currentControls;
    /// <summary>
    /// Handle of the running ControlCycle, kept so that reopening Options can stop the previous
    /// one.
    /// </summary>
    private Coroutine controlCycle;
    /// <summary>
    /// True after the mouse moves, false after a keyboard step. While it is false the screens draw
    /// keyboardCursor, and the battle's buttons stay non-interactable.
    /// </summary>
    public bool mouseControl;
    //Song Title
    public Image b;
    public Image c;
    public Text d;
    //Store page
    private const uint AutomataAppId = 0; // placeholder
    //Text pools
    private string[] charDescript = new string[] { "Duels using 140 characters or less", "Channels the power of the online community they serve", "Conjures powerful constructs of fact and opinion to alter minds and reality", "Strikes from the shadows of the internet" };
    /// <summary>
    /// In SetHighScore this pool replaces the class verb in about 95% of non-Champion runs. Each
    /// entry ends in a space so the count can follow directly.
    /// </summary>
    private string[] scoreAction = new string[] { "smote ", "vanquished ", "defeated ", "bested ", "battled ", "triumphed over ", "stood against ", "surmounted ", "defied ", "banished ", "overpowered ", "overcame ", "humbled ", "educated ", "subdued ", "tamed ", "quieted ", "silenced ", "restrained ", "suppressed ", "dueled ", "fought ", "sparred with ", "challenged ", "withstood ", "disarmed ", "defanged " };
    /// <summary>
    /// Each entry starts with a space to follow the count. SetHighScore adds "s" when the count is
    /// not 1.
    /// </summary>
    private string[] scoreTrolls = new string[] { " troll", " miscreant", " ignorant", " foe", " opponent", " villain", " scourge", " barbarian", " brute", " rival", " degenerate", " tyrant", " fool", " malcontent", " mome", " buffoon", " beast", " boor", " churl", " cur", " lout", " oaf", " oppressor", " transgressor", " tyrant", " knave", " scoflaw", " scoundrel", " malefactor" };
    /// <summary>
    /// These three pools form the place name "&lt;noun1&gt;of the &lt;adjective&gt;&lt;noun2&gt;".
    /// That is why noun1 and adjective entries carry a trailing space and noun2 entries do not.
    /// </summary>
    private string[] noun1 = new string[] { "Spring ", "Summer ", "Fall ", "Winter ", "Crusade ", "Den ", "Lair ", "Kingdom ", "Realm ", "Valley ", "Pit ", "Land ", "Domain ", "Season ", "Age ", "Epoch ", "Caverns ", "Isles ", "Palace ", "Forest ", "Mountains ", "Ruins ", "Swamp ", "Mines ", "Stronghold ", "Citadel ", "Shrine ", "Decade ", "Campaign " };
    private string[] adjective = new string[] { "Crimson ", "Scarlet ", "Dark ", "Fiery ", "Icy ", "Foul ", "Odious ", "Azure ", "Bleak ", "Mighty ", "Infinite ", "Endless ", "Golden ", "Poisoned ", "Trampled ", "Wild ", "Fallen ", "Lost ", "Mistaken ", "Misshapen ", "Terrible ", "Glorious ", "Quick ", "Decisive ", "Defeated ", "Shrouded ", "Bright ", "Ivory ", "Scorched ", "Fragmented ", "Cursed ", "Massive ", "Devouring ", "Risen ", "Corrupted ", "Brilliant " };
    private string[] noun2 = new string[] { "Wolf", "Hounds", "Crab", "Serpent", "Snow", "Shadows", "Rain", "Hand", "Claw", "Talon", "Souls", "Condor", "Lance", "Gauntlet", "Squid", "Leaves", "Stag", "Eagle", "Rat", "Tree", "Keep", "Tower", "Dagger", "Blade", "Earth", "Hunt", "Moon", "Star", "Door", "Bridge", "Sea", "Sails", "Army", "Void", "Goban", "Dream", "Nightmare", "Chalice", "Raven", "Gate" };
    /// <summary>
    /// Start of the second score line. One of the three pools below finishes it, chosen by
    /// scoreType: 0 uses apathyDefeat, 1 patienceDefeat, 2 repDefeat.
    /// </summary>
    private string[] scoreDefeat = new string[] { "Defeated by ", "Laid low by ", "Vanquished by ", "Lost it all over ", "Undone by ", "Ruined by ", "Ended by ", "Retreated from ", "Struck down by ", "Defied by ", "Lost to ", "Felled by ", "Alas, ended by ", "Fled from ", "Yielded to ", "Withdrew from ", "Deserted after ", "Capitulated to ", "Alas, lost to ", "Denied victory by ", "Destroyed by ", "Nullified by ", "Beaten by ", "Frustrated by ", "Silenced by ", "Quieted by ", "Subdued by ", "Overwhelmed by ", "Admitted defeat to ", "Retired due to " };
    private string[] apathyDefeat = new string[] { "a weak constitution.", "a ragequit most furious.", "the apathy that devours from within.", "falling on a sword.", "pressing the wrong button.", "a single misstep.", "the specter of self-doubt.", "just a flesh wound.", "a feature, not a bug.", "a totally blameless glitch." };
    private string[] patienceDefeat = new string[] { "the ravages of mindless rambling.", "the burden of standing alone against the ignorant horde.", "a thousand injustices.", "the madness of endless illogic.", "the pit of willful human ignorance.", "the futility of fighting oppression.", "utter despair.", "an abundance of fallacy.", "one untruth too many.", "a brief glimpse of the grim future.", "realizing the world didn't want to be saved.", "being consumed by paranoia.", "being devoured by self-doubt.", "the dark void of despair.", "getting lost in a labyrinth of illogic.", "a trapdoor into an endless pit.", "falling down a never-ending staircase.", "questioning the meaning of life.", "accepting a new quest.", "crueler monsters than these.", "feeding the paranoia within.", "nourishing self-doubt.", "soloing the boss.", "trying to fight alone.", "making a wrong decision.", "not being prepared for every outcome.", "taking a wrong turn in a house of mirrors.", "taking care of others first." };
    private string[] repDefeat = new string[] { "an unsavory reputation.", "an excess of rude whispers.", "the darkness that lurks in the hearts of humanity.", "an angry mob.", "a sea of torches and pitchforks.", "the overwhelming shadows of negative intentions.", "the betrayal of former allies.", "becoming the enemy.", "being abandoned in the time of need.", "a dagger in the back.", "imprisonment in the dungeon.", "uttering one wrong word.", "a conspiracy.", "forgetting one's principles.", "losing all sense of direction.", "confusion over which side is which.", "losing sight of the true path.", "being burned at the stake.", "an inconvenient scapegoating.", "taking one for the team.", "questioning all life choices.", "being burned at the stake.", "a faulty drawbridge.", "a broken system.", "a flourishing culture of hate.", "a lack of party members.", "a lack of empathy.", "a world without sympathy.", "a world without empathy.", "an uncaring world.", "fighting anger with anger.", "combatting hostility with hostility." };
    //----
    
    void Start()
    {
        // Raises the window to at least 1024×576, keeping any side that is already larger. For
        // example, 800×600 becomes 1024×600 in the current fullscreen mode.
        if (Screen.width < 1024 || Screen.height < 576)
        {
            Screen.SetResolution(Mathf.Max(1024, Screen.width), Mathf.Max(576, Screen.height), Screen.fullScreen);
        }
        // The menu theme loops until sound.ChangeMusic or the battle swaps the clip.
        music.loop = true;
        music.clip = mainMusic;
        // Runs before the sliders are created, because the two volume sliders take
        // sound.musicVolume and sound.sfxVolume as their starting values.
        LoadOptions();
        cursorTransform = keyboardCursor.GetComponent<RectTransform>();
        // Each Initialize registers one widget under its UIElement number. Place, SetButtonWidth
        // and UIelements later find the widget by that number.
        menuHandler.Initialize(this, (int)UIElement.CharacterSelect, UIElement.CharacterSelect.ToString(), MenuHandler.UIType.MainTextButton, "Battle for Social Justice");
        menuHandler.Initialize(this, (int)UIElement.Options, UIElement.Options.ToString(), MenuHandler.UIType.MainTextButton, "Options");
        menuHandler.Initialize(this, (int)UIElement.HowToPlay, UIElement.HowToPlay.ToString(), MenuHandler.UIType.MainTextButton, "How To Play The Game");
        menuHandler.Initialize(this, (int)UIElement.Champions, UIElement.Champions.ToString(), MenuHandler.UIType.MainTextButton, "Hall of Champions");
        menuHandler.Initialize(this, (int)UIElement.Credits, UIElement.Credits.ToString(), MenuHandler.UIType.MainTextButton, "Don't Battle for Social Justice");
        menuHandler.Initialize(this, (int)UIElement.Exit, UIElement.Exit.ToString(), MenuHandler.UIType.TextButton, "Exit");
        // The small text buttons (Exit, Back, Begin, Apply) are narrowed to 130 after they are
        // created.
        menuHandler.SetButtonWidth((int)UIElement.Exit, 130);
        menuHandler.Initialize(this, (int)UIElement.Back, UIElement.Back.ToString(), MenuHandler.UIType.TextButton, "Back");
        menuHandler.SetButtonWidth((int)UIElement.Back, 130);
        menuHandler.Initialize(this, (int)UIElement.Start, UIElement.Start.ToString(), MenuHandler.UIType.TextButton, "Begin");
        menuHandler.SetButtonWidth((int)UIElement.Start, 130);
        menuHandler.Initialize(this, (int)UIElement.Postgame, UIElement.Postgame.ToString(), MenuHandler.UIType.TextButton, "POSTGAME");
        menuHandler.Initialize(this, (int)UIElement.MusicVolume, UIElement.MusicVolume.ToString(), MenuHandler.UIType.Slider, "Music Volume", sound.musicVolume);
        menuHandler.Initialize(this, (int) UIElement.SFXVolume, UIElement.SFXVolume.ToString(), MenuHandler.UIType.Slider, "SFX Volume", sound.sfxVolume);
        // A saved 0 is the sliders' own start value, which fires no change, so both volumes are
        // handed on here the way a change hands them on.
        UIEvent((int)UIElement.MusicVolume, sound.musicVolume);
        UIEvent((int)UIElement.SFXVolume, sound.sfxVolume);
        // Starts at currentResolution, which is still 0 at this point. Options sets the real range
        // and value each time it opens.
        menuHandler.Initialize(this, (int)UIElement.Res, UIElement.Res.ToString(), MenuHandler.UIType.DiscreteSlider, "Resolution", currentResolution);
        // The checkbox takes the loaded fullscreen flag as 1 or 0.
        menuHandler.Initialize(this, (int)UIElement.Fullscreen, UIElement.Fullscreen.ToString(), MenuHandler.UIType.Checkbox, "Fullscreen", fullscreen ? 1 : 0);
        menuHandler.Initialize(this, (int)UIElement.Apply, UIElement.Apply.ToString(), MenuHandler.UIType.TextButton, "Apply");
        menuHandler.SetButtonWidth((int)UIElement.Apply, 130);
        menuHandler.Initialize(this, (int)UIElement.EraseScoresButton, UIElement.EraseScoresButton.ToString(), MenuHandler.UIType.TextButton, "Erase High Scores");
        menuHandler.Initialize(this, (int)UIElement.Resume, UIElement.Resume.ToString(), MenuHandler.UIType.MainTextButton, "RESUME");
        menuHandler.Initialize(this, (int)UIElement.PauseOptions, UIElement.PauseOptions.ToString(), MenuHandler.UIType.MainTextButton, "OPTIONS");
        menuHandler.Initialize(this, (int)UIElement.PauseMain, UIElement.PauseMain.ToString(), MenuHandler.UIType.MainTextButton, "MAIN MENU");
        menuHandler.Initialize(this, (int) UIElement.PauseExit, UIElement.PauseExit.ToString(), MenuHandler.UIType.MainTextButton, "EXIT TO DESKTOP");
        menuHandler.Initialize(this, (int)UIElement.SiteButton, UIElement.SiteButton.ToString(), MenuHandler.UIType.TextButton, "www.renravex.example");
        menuHandler.Initialize(this, (int)UIElement.RenravexButton, UIElement.RenravexButton.ToString(), MenuHandler.UIType.TextButton, "@RENRAVEX");
        // This social-link button is resized to 170×50 directly on its RectTransform. The lookup
        // is needed because Initialize returns nothing here.
        menuHandler.UIelements.TryGetValue((int)UIElement.RenravexButton, out tempObject);
        tempObject.GetComponent<RectTransform>().sizeDelta = new Vector2(170, 50);
        menuHandler.Initialize(this, (int)UIElement.TweetButton, UIElement.TweetButton.ToString(), MenuHandler.UIType.TextButton, "Dispatch messenger birds with news of your deeds");
        // Every widget starts hidden, and ChangeScreen places only what each screen needs.
        menuHandler.HideAllElements();
        // The key tested is slot 0 of message1 ("message1"+"0"). With no saved first entry, the
        // three arrays keep their starting values and the table counts as empty.
        if (PlayerPrefs.HasKey("message10"))
        {
            for (int i = 0; i < 10; i++)
            {
                if (PlayerPrefs.HasKey("message1" + i.ToString()))
                {
                    message1[i] = PlayerPrefs.GetString("message1" + i.ToString());
                }
                if (PlayerPrefs.HasKey("message2" + i.ToString()))
                {
                    message2[i] = PlayerPrefs.GetString("message2" + i.ToString());
                }
                if (PlayerPrefs.HasKey("defeated" + i.ToString()))
                {
                    defeated[i] = PlayerPrefs.GetInt("defeated" + i.ToString());
                }
            }
        }
        // Seeds the last mouse position so that Update does not treat the first frame as mouse
        // movement.
        mousePosition = Input.mousePosition;
        ChangeScreen(GameScreen.Main);
    }

    /// <summary>
    /// Hides every widget and the keyboard cursor, records the screen being left in lastScreen, and
    /// resets the row layout to origin 0 with a gap of 40. Each case then places its widgets, sets
    /// selectorNum, selectorMax and any layout fields it needs, and stores the new gameScreen.
    /// </summary>
    public void ChangeScreen(GameScreen nextScreen)
    {
        menuHandler.HideAllElements();
        keyboardCursor.enabled = false;
        lastScreen = gameScreen;
		menuVertOrigin = 0;
		menuVertOffset = 40;

        switch (nextScreen)
        {
            #region Main
            case GameScreen.Main:
                fadeBackground.enabled = true;
                LogoVisible(true);
                CharSelectVisible(false);
                selectorNum = 0;
                // Four rows when there are no scores, since Hall of Champions is left out, and
                // five otherwise.
                if (message1[0].Equals(string.Empty))
                    selectorMax = 4;
                else
                    selectorMax = 5;
                cursorOffset = -168;
				menuVertOrigin = -45;
				menuVertOffset = 35;
                menuVertCounter = 0;
                menuHorOrigin = 0;
                // Places UIElement values 1 to 5 (CharacterSelect, HowToPlay, Options, Champions,
                // Credits) as rows at y = -45 - 35·row, that is -45, -80, -115, -150, -185.
                // Skipping Champions moves Credits up to row 3, and the Enter handler in Update
                // maps row 3 by the same empty-table test.
                for (int i = 1; i <= 5; ++i)
                {
                    if (i == 4 && message1[0].Equals(string.Empty))
                        continue;
                    menuHandler.Place(i, Vector3.up * (menuVertOrigin - menuVertCounter++ * menuVertOffset));
                }
                leftButton.SetActive(false);
                rightButton.SetActive(false);
                tweetButton.SetActive(false);
                // The cursor x is 0 + -168, and with selectorNum 0 it sits beside the first row at
                // y -45.
                if (!mouseControl)
                    UpdateCursor();
                gameScreen = nextScreen;
                break;
            #endregion
            #region Options
            case GameScreen.Options:
                selectorNum = 0;
                // Four rows: music volume, SFX volume, resolution and fullscreen.
                selectorMax = 4;
                menuVertOrigin = 160;
                menuVertOffset = 70;
                menuHorOrigin = 50;
                cursorOffset = -460;
                LogoVisible(false);
                // Rebuilds the resolution list each time Options opens. It keeps only entries of
                // at least 1024×576, without duplicate sizes, and records the index of the one that
                // matches the current screen size.
                resolutions.Clear();
                foreach (Resolution res in Screen.resolutions)
                {
                    if (res.width >= 1024 && res.height >= 576 && !resolutions.Exists(r => r.width == res.width && r.height == res.height))
					{
						resolutions.Add(res);
                        // currentResolution changes only when a listed size matches the screen.
                        // Otherwise it keeps its value from the previous visit or from start.
                        if (res.width == Screen.width && res.height == Screen.height)
                            currentResolution = resolutions.Count - 1;
					}
                }
                // When nothing reaches 1024×576, the last entry Screen.resolutions reports is used
                // as the only choice.
                if (resolutions.Count == 0)
                    resolutions.Add(Screen.resolutions[Screen.resolutions.Length - 1]);
                menuHandler.UIelements.TryGetValue((int)UIElement.Res, out tempObject);
                // The slider runs over list indices 0 to Count-1, and its label shows the width
                // and height of the selected entry.
                tempObject.GetComponent<Slider>().maxValue = resolutions.Count - 1;
                tempObject.GetComponent<Slider>().value = currentResolution;
                tempObject.transform.Find("Value").GetComponent<Text>().text = resolutions[currentResolution].width + " x " + resolutions[currentResolution].height;
                menuVertCounter = 0;
                // Rows sit at x 50 and y 160, 90 and 20. The current-resolution note goes 50 below
                // the Res row at y -30, and Fullscreen sits at x -240, y 160 - 210 - 50 = -100.
                // UpdateCursor puts row 3 at 160 - 3·70 = -50 and then lowers it 50 more to match.
                menuHandler.Place((int)UIElement.MusicVolume, Vector3.right * menuHorOrigin + Vector3.up * menuVertOrigin);
                menuHandler.Place((int)UIElement.SFXVolume, Vector3.right * menuHorOrigin + Vector3.up * (menuVertOrigin - menuVertOffset * ++menuVertCounter));
                menuHandler.Place((int)UIElement.Res, Vector3.right * menuHorOrigin + Vector3.up * (menuVertOrigin - menuVertOffset * ++menuVertCounter));
                menuHandler.PlaceText(0, "Current Resolution: " + resolutions[currentResolution].width + " x " + resolutions[currentResolution].height, Vector3.right * (menuHorOrigin + 60) + Vector3.up * (menuVertOrigin - menuVertOffset * menuVertCounter - 50), MenuHandler.Alignment.Left);
                menuHandler.Place((int)UIElement.Fullscreen, Vector3.right * -240 + Vector3.up * (menuVertOrigin - menuVertOffset * ++menuVertCounter - 50));
                menuHandler.Place((int)UIElement.Back, Vector3.right * -200 + Vector3.up * -230);
                menuHandler.Place((int)UIElement.Apply, Vector3.right * 200 + Vector3.up * -230);
                gameScreen = nextScreen;
                // Starts cycling the controls image. The coroutine stops by itself once gameScreen
                // is no longer Options; one still waiting from a visit under a second ago is stopped.
                if (controlCycle != null)
                    StopCoroutine(controlCycle);
                controlCycle = StartCoroutine(ControlCycle());
                // With mouse control the keyboard cursor stays hidden, since ChangeScreen disabled
                // it above.
                if (!mouseControl)
                    UpdateCursor();
                break;
            #endregion
            #region How to Play
            case GameScreen.HowToPlay:
                // Shows page 0 full screen at 1024×576 in image slot 0, with only the right arrow
                // offered.
                menuHandler.PlaceImage(0, howTo[0], Color.white, new Rect(Vector2.zero, Vector2.right * 1024 + Vector2.up * 576));
                menuHandler.Place((int)UIElement.Back, Vector3.up * -260);
                rightButton.SetActive(true);
                selectorNum = 0;
                // selectorMax is the index of the last page here, not a count: pages 0, 1 and 2.
                selectorMax = 2;
                gameScreen = nextScreen;
                break;
            #endregion
            #region Hall of Champions
            case GameScreen.Champions:
                sound.PlaySFX(Sound.SFX.Champion);
                LogoVisible(false);
                menuVertOrigin = 230;
                menuVertOffset = 45;
                menuHorOrigin = -390;
                menuHorOffset = -10;
                // Stops at the first empty message1 entry, so later slots are not shown.
                for (int i = 0; i < 10; i++)
                { 
                    if (message1[i].Equals(string.Empty))
                    {
                        break;
                    }
                    #region Set character portrait
                    // Champion is tested before the base classes. When no class name is found,
                    // heroSprite keeps the sprite from the previous entry or the previous visit.
                    if (message1[i].Contains("Champion"))
                        heroSprite = champion[0];
                    else if (message1[i].Contains("Paladin"))
                        heroSprite = paladin[0];
                    else if (message1[i].Contains("Cleric"))
                        heroSprite = cleric[0];
                    else if (message1[i].Contains("Mage"))
                        heroSprite = mage[0];
                    else if (message1[i].Contains("Rogue"))
                        heroSprite = rogue[0];
                    #endregion
                    // Entry i sits at y = 230 - 45·i, from 230 for slot 0 down to -175 for slot 9,
                    // and odd slots shift right by 80. The 40×40 portrait goes at x -390 and the
                    // text at x -10.
                    menuHandler.PlaceImage(i, heroSprite, Color.white, new Rect(Vector2.right * (menuHorOrigin + (i % 2 == 1 ? 80 : 0)) + Vector2.up * (menuVertOrigin - menuVertOffset * i), Vector2.one * 40));
                    // A base class name directly after "Champion" is dropped, so "ChampionMage"
                    // reads "Champion". The deed line and defeat line are joined with ". " in a
                    // 650×80 box at size 16.
                    menuHandler.PlaceText(i, message1[i].Replace("ChampionPaladin", "Champion").Replace("ChampionCleric", "Champion").Replace("ChampionMage", "Champion").Replace("ChampionRogue", "Champion") + ". " + message2[i], Vector2.right * (menuHorOffset + (i % 2 == 1 ? 80 : 0)) + Vector2.up * (menuVertOrigin - menuVertOffset * i), MenuHandler.Alignment.Left, 16, Vector2.right * 650 + Vector2.up * 80);
                }
                menuHandler.Place((int)UIElement.Back, Vector3.right * -200 + Vector3.up * -250);
                menuHandler.Place((int)UIElement.EraseScoresButton, Vector3.right * 200 + Vector3.up * -250);
                gameScreen = nextScreen;
                break;
            #endregion
            #region Credits
            case GameScreen.Credits:
                // Resets the input clock, so a direction held while arriving does not step at
                // once.
                lastInputTime = levelTime;
                sound.PlayJingle(Sound.SFX.Victory);
                // The CHOICE achievement is only granted if the last score recorded this session
                // defeated a troll; SetHighScore keeps lastDefeated.
                if (SteamManager.Initialized)
                {
                    if (lastDefeated > 0)
                        SteamManager.StatsAndAchievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.CHOICE);
                }
                LogoVisible(false);
                menuHandler.PlaceText(0, "\"Never argue with a fool; onlookers may not be able to tell the difference.\"\n - Mark Twain", Vector3.up * 205, MenuHandler.Alignment.Center);
                menuHandler.PlaceText(1, "Discover more games at", Vector3.right * -135 + Vector3.up * 130, MenuHandler.Alignment.Center);
                menuHandler.Place((int)UIElement.SiteButton, Vector3.right * 160 + Vector3.up * 130);
                menuHandler.PlaceText(2, "Or follow development of new ones with ", Vector3.right * -120 + Vector3.up * 73, MenuHandler.Alignment.Center);
                menuHandler.Place((int)UIElement.RenravexButton, Vector3.right * 230 + Vector3.up * 75);
                menuHandler.PlaceText(3, "Produced by RENRAVEX CREATIVE", Vector3.up * -5, MenuHandler.Alignment.Center);
                menuHandler.PlaceText(4, "ALEX MORROW the Designer and Programmer", Vector3.up * -50, MenuHandler.Alignment.Center);
                menuHandler.PlaceText(5, "DANA QUILL the Composer", Vector3.up * -100, MenuHandler.Alignment.Center);
                menuHandler.PlaceText(6, "ROBIN VALE the Artist", Vector3.up * -150, MenuHandler.Alignment.Center);
                menuHandler.Place((int)UIElement.Back, Vector3.right * -200 + Vector3.up * -230);
                menuHandler.Place((int)UIElement.Exit, Vector3.right * 200 + Vector3.up * -230);
                gameScreen = nextScreen;
                break;
            #endregion
            #region Character Select
            case GameScreen.CharacterSelect:
                LogoVisible(false);
                CharSelectVisible(true);
                // Preselects Paladin. Because this goes through PaladinButton, opening the screen
                // also counts a Paladin pick in the Steam stats when Steam is up.
                PaladinButton();
                selectorNum = 0;
                selectorMax = 4;
                menuHandler.Place((int)UIElement.Back, Vector3.right * -350 + Vector3.up * -240);
                menuHandler.Place((int)UIElement.Start, Vector3.up * -240);
                gameScreen = nextScreen;
                break;
            #endregion
            #region Game
            // Hides the menu backdrop so the battle shows. The cursor's x becomes -450 + 0, and
            // UpdateCursor sets the rows by turn.
            case GameScreen.Game:
                fadeBackground.enabled = false;
                CharSelectVisible(false);
                selectorNum = 0;
                selectorMax = 4;
                menuHorOrigin = -450;
                cursorOffset = 0;
                gameScreen = nextScreen;
                break;
            #endregion
            #region Pause
            case GameScreen.Pause:
                selectorNum = 0;
                selectorMax = 4;
                // Buttons sit at x 70 and y 30, -5, -40 and -75. The cursor is at 70 - 170 = -100,
                // and selectorNum 0 to 3 matches the Enter mapping in Update.
                menuVertOrigin = 30;
                menuVertOffset = 35;
                menuHorOrigin = 70;
                cursorOffset = -170;
                fadeBackground.enabled = true;
                menuHandler.Place((int)UIElement.Resume, Vector3.right * menuHorOrigin + Vector3.up * (menuVertOrigin - 0 * menuVertOffset));
                menuHandler.Place((int)UIElement.PauseOptions, Vector3.right * menuHorOrigin + Vector3.up * (menuVertOrigin - 1 * menuVertOffset));
                menuHandler.Place((int)UIElement.PauseMain, Vector3.right * menuHorOrigin + Vector3.up * (menuVertOrigin - 2 * menuVertOffset));
                menuHandler.Place((int)UIElement.PauseExit, Vector3.right * menuHorOrigin + Vector3.up * (menuVertOrigin - 3 * menuVertOffset));
                gameScreen = nextScreen;
                if (!mouseControl)
                    UpdateCursor();
                break;
            #endregion
            #region Postgame
            case GameScreen.Postgame:
                if (SteamManager.Initialized)
                {
                    if(battle.playerClass == Battle.PlayerClass.Champion)
                        SteamManager.StatsAndAchievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.HERO);
                }
                fadeBackground.enabled = true;
                sound.ChangeMusic(Sound.Music.Minstrels);
                // The card of the class just played is moved to x 0, y 110, with its button
                // disabled and its hero image and particles on. Index 4 shows the Champion card.
                characterSelects[(int)battle.playerClass].SetActive(true);
                characterSelects[(int)battle.playerClass].GetComponent<RectTransform>().anchoredPosition = Vector2.up * 110;
                characterSelects[(int)battle.playerClass].GetComponent<Button>().enabled = false;
                heroImages[(int)battle.playerClass].enabled = true;
                heroParticles[(int)battle.playerClass].Play();
                // scoreType is 1 when patience reached 0, otherwise 2 when rep reached 0,
                // otherwise 0. SetHighScore uses it to pick the defeat line.
                SetHighScore(battle.playerName, battle.playerClass.ToString(), battle.level, battle.player.patience.health == 0 ? 1 : battle.player.rep.health == 0 ? 2 : 0);//don't ask
                menuHandler.Place((int)UIElement.Back, Vector3.right * -330 + Vector3.up * -240);
                tweetButton.SetActive(true);
                gameScreen = nextScreen;
                // Pins lastScreen to Postgame. If the run was left from the pause menu, lastScreen
                // would otherwise be Pause, and Back in UIEvent would reopen the pause menu
                // instead of Main.
                lastScreen = gameScreen;
                break;
                #endregion
        }
    }

    /// <summary>
    /// Handles widget events by UIElement number. value carries a slider position or toggle state
    /// and defaults to 0 for buttons. Update also calls this method to reuse the same actions for
    /// keyboard choices.
    /// </summary>
    public override void UIEvent(int element, float value = 0f)
    {
        lastInputTime = levelTime;
        // A NaN value is ignored outright, after the input clock has already been reset.
        if (float.IsNaN(value))
            return;
        // Odd values play Up and even values Down. A checked toggle (1) plays Up, a button (0)
        // plays Down, and a Res step to 3 plays Up while a step to 2 plays Down. The volume
        // sliders stay silent.
        if (element != (int)UIElement.MusicVolume && element != (int) UIElement.SFXVolume)
            if (value % 2 == 1)
                sound.PlaySFX(Sound.SFX.Up);
            else
                sound.PlaySFX(Sound.SFX.Down);
        switch ((UIElement)element)
        {
            case UIElement.Back:
                // Leaving Options applies and saves the settings and stops showing the controls
                // image.
                if (gameScreen == GameScreen.Options)
                {
                    controlsImage.enabled = false;
				    ApplyOptions();
                }
                // If Options was opened from Pause, Back returns to Pause. Back on Pause itself
                // resumes the game, and anything else goes to Main.
                if (lastScreen == GameScreen.Pause)
                    ChangeScreen(GameScreen.Pause);
                else if (gameScreen == GameScreen.Pause)
                    ChangeScreen(GameScreen.Game);
                else
                    ChangeScreen(GameScreen.Main);
                break;
            case UIElement.CharacterSelect:
                ChangeScreen(GameScreen.CharacterSelect);
                break;
            case UIElement.Options:
                nextScreen = GameScreen.Main;
                ChangeScreen(GameScreen.Options);
                break;
            case UIElement.HowToPlay:
                ChangeScreen(GameScreen.HowToPlay);
                break;
            case UIElement.Credits:
                ChangeScreen(GameScreen.Credits);
                break;
            case UIElement.Champions:
                ChangeScreen(GameScreen.Champions);
                break;
            case UIElement.SiteButton:
                Application.OpenURL("http://www.renravex.example");
                break;
            case UIElement.RenravexButton:
                Application.OpenURL("https://www.twitter.com/Renravex");
                break;
            case UIElement.EraseScoresButton:
                EraseScores();
                ChangeScreen(GameScreen.Main);
                break;
            case UIElement.Exit:
                Application.Quit();
                break;
            case UIElement.Start:
                // Copies the entered name and, for Cleric, the sub name into the battle. The run
                // then starts at level 0 with the chosen class.
                battle.playerName = nameText.text;
                battle.subName = subnameText.text;
                battle.level = 0;
                battle.InitializeClass((int)warrior);
                battle.StartBattle();
                // In keyboard mode the battle's buttons stay non-interactable. Update turns them
                // back on once the mouse moves.
                if (!mouseControl)
                {
                    battle.AttackInteractable(false);
                    battle.AnswerInteractable(false);
                }
                ChangeScreen(GameScreen.Game);
                break;
            case UIElement.MusicVolume:
                // Stores the clamped value in sound and on the music source, and shows it as a
                // truncated percent: 0.256 shows "25%".
                value = Mathf.Clamp(value, 0f, 1f);
                menuHandler.UIelements.TryGetValue((int)UIElement.MusicVolume, out tempObject);
                sound.musicVolume = value;
				music.volume = value;
                tempObject.transform.Find("Value").GetComponent<Text>().text = (int)(value * 100) + "%";
                break;
			case UIElement.SFXVolume:
				value = Mathf.Clamp(value, 0f, 1f);
				menuHandler.UIelements.TryGetValue((int)UIElement.SFXVolume, out tempObject);
                sound.sfxVolume = value;
				tempObject.transform.Find("Value").GetComponent<Text>().text = (int)(value * 100) + "%";
				break;
            case UIElement.Res:
                // The float is truncated by the cast, so 2.7 selects entry 2.
                value = Mathf.Clamp(value, 0f, resolutions.Count);
                menuHandler.UIelements.TryGetValue((int)UIElement.Res, out tempObject);
                currentResolution = (int) value;
                tempObject.transform.Find("Value").GetComponent<Text>().text = resolutions[currentResolution].width + " x " + resolutions[currentResolution].height;
                break;
            case UIElement.Fullscreen:
                // Only a value of exactly 1 counts as checked.
                fullscreen = value == 1 ? true : false;
                break;
            case UIElement.Apply:
                ApplyOptions();
                break;
            case UIElement.Resume:
                ChangeScreen(GameScreen.Game);
                break;
            case UIElement.PauseOptions:
                nextScreen = GameScreen.Pause;
                ChangeScreen(GameScreen.Options);
                break;
            case UIElement.PauseMain:
                // Quitting a run from the pause menu switches the music, marks the battle over,
                // and opens Postgame, which scores the run as it stands.
                sound.ChangeMusic(Sound.Music.Minstrels);
                battle.gameover = true;
                ChangeScreen(GameScreen.Postgame);
                break;
            case UIElement.PauseExit:
                Application.Quit();
                break;
        }
    }

    /// <summary>
    /// Per-frame input. Back is handled first, then mouse movement, then the handler for the
    /// current screen, and the quit check for ninenineone runs last.
    /// </summary>
    void Update()
    {
        levelTime = Time.time;
        #region Input
        if (Input.GetButtonDown("Back"))
        {
            switch (gameScreen)
            {
                case GameScreen.Main:
                    // At step 8 of the key sequence, Back advances it to 9. Otherwise Back on the
                    // main screen resets the sequence and opens Credits.
                    if (glitch == 8)
                    {
                        glitch++;
                    }
                    else
                    {
                        glitch = 0;
                        ChangeScreen(GameScreen.Credits);
                    }
                    break;
                case GameScreen.Game:
                    ChangeScreen(GameScreen.Pause);
                    break;
                case GameScreen.Pause:
                    ChangeScreen(GameScreen.Game);
                    break;
                case GameScreen.Options:
                    // Back from Options saves the settings and returns to lastScreen, which is
                    // Main or Pause.
                    ApplyOptions();
                    controlsImage.enabled = false;
                    ChangeScreen(lastScreen);
                    break;
                default:
                    ChangeScreen(GameScreen.Main);
                    break;
            }
        }
        #endregion
        inputY = Input.GetAxis("Vertical");
        inputX = Input.GetAxis("Horizontal");
        #region UI Control
        // Any mouse movement switches to mouse control: the keyboard cursor hides, and the main
        // and battle buttons become clickable again.
        if (mousePosition != Input.mousePosition)
        {
            mouseControl = true;
            keyboardCursor.enabled = false;
            mousePosition = Input.mousePosition;
            if (gameScreen == GameScreen.Game)
            {
                battle.AttackInteractable(true);
                battle.AnswerInteractable(true);
            }
            menuHandler.MainButtonInteractable(true);
        }
        switch (gameScreen)
        {
            #region UI Control Main
            case GameScreen.Main:
                if (levelTime > lastInputTime + 0.2f)
                {
                    // Up advances the sequence from 0 to 1 and from 1 to 2. A third Up resets it
                    // to 0. The selection still moves with each press.
                    if (inputY > 0)
                    {
                        Selector(-1);
                        if (glitch <= 1)
                            glitch++;
                        else
                            glitch = 0;
                        UpdateCursor();
                    }
                    else if (inputY < 0)
                    {
                        // Down advances the sequence from 2 to 3 and from 3 to 4.
                        Selector(1);
                        if (glitch == 2 || glitch == 3)
                            glitch++;
                        else
                            glitch = 0;
                        UpdateCursor();
                    }
                    else if (inputX < 0)
                    {
                        // Left advances the sequence at step 4 and step 6, giving 5 and 7.
                        if (glitch == 4)
                            glitch++;
                        else if (glitch == 6)
                            glitch++;
                        else
                            glitch = 0;
                    }
                    else if (inputX > 0)
                    {
                        // Right advances the sequence at step 5 and step 7, giving 6 and 8.
                        if (glitch == 5)
                            glitch++;
                        else if (glitch == 7)
                            glitch++;
                        else
                            glitch = 0;
                    }
                }
                // Rows map as ChangeScreen placed them. Row 3 is Credits when the table is empty
                // and Champions otherwise.
                if (Input.GetButtonDown("Enter"))
                {
                    switch (selectorNum)
                    {
                        case 0:
                            UIEvent((int)UIElement.CharacterSelect);
                            break;
                        case 1:
                            UIEvent((int)UIElement.HowToPlay);
                            break;
                        case 2:
                            UIEvent((int)UIElement.Options);
                            break;
                        case 3:
                            if (message1[0].Equals(string.Empty))
                                UIEvent((int)UIElement.Credits);
                            else
                                UIEvent((int)UIElement.Champions);
                            break;
                        case 4:
                            UIEvent((int)UIElement.Credits);
                            break;
                    }
                }
                else if((Input.GetKeyDown(KeyCode.B) || Input.GetButtonDown("Back")) && glitch == 8)
                {
                    // B or Back at step 8 gives step 9.
                    glitch++;
                }
                else if ((Input.GetKeyDown(KeyCode.A) || Input.GetButtonDown("Enter")) && glitch == 9)
                {
                    // Finishes the sequence: starts DetuneMusic and, when Steam is up, posts 991
                    // to the Nine leaderboard.
                    ninenineone = true;
                    StartCoroutine(DetuneMusic());
                    b.enabled = true;
                    c.enabled = true;
                    d.enabled = true;
                    if (SteamManager.Initialized)
                        SteamManager.Leaderboards.UpdateScore((int)SteamLeaderboards.Boards.Nine, 991);
                }
                else if (Input.GetKeyDown(KeyCode.B) || Input.GetKeyDown(KeyCode.A))
                {
                    // Any other B or A press breaks the sequence.
                    glitch = 0;
                }
                break;
            #endregion
            #region on Options
            case GameScreen.Options:
                if (levelTime > lastInputTime + 0.2f)
                {
                    if (inputY > 0)
                    {
                        Selector(-1);
                        UpdateCursor();
                    }
                    else if (inputY < 0)
                    {
                        Selector(1);
                        UpdateCursor();
                    }
                    if (inputX != 0)
                    {
                        #region Slider Control
                        // Left or right adjusts the selected row. Volumes are set through their
                        // sliders in steps of 0.1, so 0.5 becomes 0.6, and the slider's change
                        // handling updates the sound and label.
                        switch (selectorNum)
                        {
                            case 0:
                                menuHandler.UIelements.TryGetValue((int)UIElement.MusicVolume, out tempObject);
                                if (inputX < 0)
                                    tempObject.GetComponent<Slider>().value = sound.musicVolume - 0.1f;
                                else if (inputX > 0)
                                    tempObject.GetComponent<Slider>().value = sound.musicVolume + 0.1f;
                                break;
                            case 1:
                                menuHandler.UIelements.TryGetValue((int)UIElement.SFXVolume, out tempObject);
                                if (inputX < 0)
                                    tempObject.GetComponent<Slider>().value = sound.sfxVolume - 0.1f;
                                else if (inputX > 0)
                                    tempObject.GetComponent<Slider>().value = sound.sfxVolume + 0.1f;
                                break;
                            case 2:
                                menuHandler.UIelements.TryGetValue((int)UIElement.Res, out tempObject);
                                if (inputX < 0)
                                    currentResolution = Mathf.Clamp(currentResolution - 1, 0, resolutions.Count - 1);
                                else if (inputX > 0)
                                    currentResolution = Mathf.Clamp(currentResolution + 1, 0, resolutions.Count - 1);
                                tempObject.GetComponent<Slider>().value = currentResolution;
                                break;
                            case 3:
                                menuHandler.UIelements.TryGetValue((int)UIElement.Fullscreen, out tempObject);
                                // Any horizontal press sets the checkbox to the opposite of the
                                // pending fullscreen flag.
                                if (inputX != 0)
                                    tempObject.GetComponent<Toggle>().isOn = !fullscreen;
                                break;
                        }
                        #endregion
                    }
                }
                // Enter applies and saves the settings without leaving Options.
                if (Input.GetButtonDown("Enter"))
                {
                    ApplyOptions();
                }
                break;
            #endregion
            #region on Character Select
            case GameScreen.CharacterSelect:
                if (levelTime > lastInputTime + 0.2f)
                {
                    // Steps through the four base classes with wrap-around: Rogue (3) plus 1 gives
                    // Paladin (0), and Paladin minus 1 gives Rogue. SelectCharacter then shows the
                    // pick.
                    if (inputX < 0)
                    {
                        Selector(-1);
                        SelectCharacter(selectorNum);
                    }
                    else if (inputX > 0)
                    {
                        Selector(1);
                        SelectCharacter(selectorNum);
                    }
                }
                if (Input.GetButtonDown("Enter"))
                {
                    UIEvent((int)UIElement.Start);
                }
                break;
            #endregion
            #region On Combat
            case GameScreen.Game:
                // The battle reports its end through gameover, and Postgame is opened on the next
                // frame.
                if(battle.gameover)
                    ChangeScreen(GameScreen.Postgame);
                else if (battle.turn == Battle.Turn.Player)
                {
                    // The cursor is drawn only after the battle sets spawned. Rows sit at x -450
                    // and y -77 - 45·row.
                    if (battle.spawned && !mouseControl)
                        UpdateCursor();
                    if (levelTime > lastInputTime + 0.2f)
                    {
                        if (inputY > 0)
                        {
                            Selector(-1);
                            UpdateCursor();
                        }
                        else if (inputY < 0)
                        {
                            Selector(1);
                            UpdateCursor();
                        }
                        if (Input.GetButtonDown("Enter"))
                        {
                            // Resets the input clock before the attack, so the next choice waits
                            // another 0.2 s. selectorNum is passed as the attack index.
                            lastInputTime = levelTime;
                            battle.SelectAttack(selectorNum);
                        }
                    }
                }
                else if (battle.turn == Battle.Turn.DruidRiddle)
                {
                    // Riddle answers use rows at y -112 - 35·row. selectorNum is passed as the
                    // answer index.
                    if (!mouseControl)
                        UpdateCursor();
                    if (levelTime > lastInputTime + 0.2f)
                    {
                        if (inputY > 0)
                        {
                            Selector(-1);
                            UpdateCursor();
                        }
                        else if (inputY < 0)
                        {
                            Selector(1);
                            UpdateCursor();
                        }
                        if (Input.GetButtonDown("Enter"))
                        {
                            lastInputTime = levelTime;
                            battle.SelectAnswer(selectorNum);
                        }
                    }
                }
                else
                {
                    // On other turns there is nothing to choose, so the cursor is hidden. Enter
                    // only advances when the battle shows its next button.
                    if (keyboardCursor.enabled)
                        keyboardCursor.enabled = false;
                    if (battle.nextButtonObject.activeSelf && Input.GetButtonDown("Enter"))
                        battle.NextButton();
                }
                break;
            #endregion
            #region On Quit
            case GameScreen.Credits:
                if (Input.GetButtonDown("Enter"))
                {
                    // On the credits screen, Enter quits the application.
                    Application.Quit();
                }
                break;
            #endregion
            #region On How to
            case GameScreen.HowToPlay:
                if (levelTime > lastInputTime + 0.2f)
                {
                    // Left and right turn the how-to pages at most once per 0.2 s.
                    if (inputX < 0)
                    {
                        LeftButton();
                        lastInputTime = levelTime;
                    }
                    else if (inputX > 0)
                    {
                        RightButton();
                        lastInputTime = levelTime;
                    }
                }
                break;
            #endregion
            // Up and down move the cursor over the four pause buttons. Enter picks the button at
            // selectorNum.
            case GameScreen.Pause:
                if (!mouseControl)
                    UpdateCursor();
                if (levelTime > lastInputTime + 0.2f)
                {
                    if (inputY > 0)
                    {
                        Selector(-1);
                        UpdateCursor();
                    }
                    else if (inputY < 0)
                    {
                        Selector(1);
                        UpdateCursor();
                    }
                }
                if (Input.GetButtonDown("Enter"))
                {
                    switch (selectorNum)
                    {
                        case 0:
                            UIEvent((int)UIElement.Resume);
                            break;
                        case 1:
                            UIEvent((int)UIElement.PauseOptions);
                            break;
                        case 2:
                            UIEvent((int)UIElement.PauseMain);
                            break;
                        case 3:
                            UIEvent((int)UIElement.PauseExit);
                            break;
                    }
                }
                break;
        }
        if (ninenineone && Input.GetButtonDown("Back"))
        {
            Application.Quit();
        }
        #endregion
    }

    /// <summary>
    /// Moves the keyboard selection by direction, wrapping within selectorMax. It switches to
    /// keyboard mode by disabling the main and, in a battle, the battle buttons, plays Up for a
    /// positive step and Down otherwise, and restarts the 0.2 s input wait.
    /// </summary>
    private void Selector(int direction)
    {
        mouseControl = false;
        if (gameScreen == GameScreen.Game)
        {
            battle.AttackInteractable(false);
            battle.AnswerInteractable(false);
        }
        menuHandler.MainButtonInteractable(false);
        // Wraps around the list: with five rows, 4 + 1 gives 0 and 0 - 1 gives 4.
        selectorNum = Mod(selectorNum + direction, selectorMax);
        if (direction > 0)
            sound.PlaySFX(Sound.SFX.Up);
        else
            sound.PlaySFX(Sound.SFX.Down);
        lastInputTime = levelTime;
    }

    /// <summary>
    /// Shows the keyboard cursor at x = menuHorOrigin + cursorOffset and y = menuVertOrigin -
    /// selectorNum·menuVertOffset. On the main menu, row 2 gives x -168 and y -45 - 70 = -115,
    /// beside the third button.
    /// </summary>
    private void UpdateCursor()
    {
        keyboardCursor.enabled = true;
        if (gameScreen == GameScreen.Game)
        {
            // In a battle, the row layout depends on whose turn it is and is set here, not by
            // ChangeScreen.
            if (battle.turn == Battle.Turn.Player)
            {
                menuVertOrigin = -77;
                menuVertOffset = 45;
            }
            else if (battle.turn == Battle.Turn.DruidRiddle)
            {
                menuVertOrigin = -112;
                menuVertOffset = 35;
            }
        }
        cursorTransform.anchoredPosition = Vector2.right * (menuHorOrigin + cursorOffset) + Vector2.up * (menuVertOrigin - selectorNum * menuVertOffset);
        // The fullscreen row is placed 50 lower than the regular spacing, so its cursor is lowered
        // to match.
        if (gameScreen == GameScreen.Options && selectorNum == 3)
            cursorTransform.anchoredPosition -= Vector2.up * 50;
    }

    /// <summary>
    /// Changes the screen mode only when the resolution or fullscreen flag differs from the current
    /// one. It then writes both settings and both volumes to PlayerPrefs and saves.
    /// currentResolution must index a valid entry of resolutions.
    /// </summary>
    public void ApplyOptions()
    {
        if (fullscreen != Screen.fullScreen || resolutions[currentResolution].width != Screen.width || resolutions[currentResolution].height != Screen.height)
            Screen.SetResolution(resolutions[currentResolution].width, resolutions[currentResolution].height, fullscreen);
        PlayerPrefs.SetInt("Screenmanager Resolution Width", resolutions[currentResolution].width);
        PlayerPrefs.SetInt("Screenmanager Resolution Height", resolutions[currentResolution].height);
        PlayerPrefs.SetInt("Screenmanager Is Fullscreen mode", fullscreen ? 1 : 0);
        PlayerPrefs.SetFloat("MusicVolume", sound.musicVolume);
        PlayerPrefs.SetFloat("SFXVolume", sound.sfxVolume);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Reads fullscreen as true only when its key holds 1. Volumes default to 1.0 when unsaved. The
    /// resolution is not read here, since Options matches it against the screen size.
    /// </summary>
    public void LoadOptions()
    {
        if (PlayerPrefs.HasKey("Screenmanager Is Fullscreen mode") && PlayerPrefs.GetInt("Screenmanager Is Fullscreen mode") == 1)
            fullscreen = true;
        else
            fullscreen = false;

        sound.musicVolume = PlayerPrefs.GetFloat("MusicVolume", 1.0f);
		sound.sfxVolume = PlayerPrefs.GetFloat("SFXVolume", 1.0f);
    }

    /// <summary>
    /// PlayerPrefs.DeleteAll removes the settings too, so the saved resolution is read first and
    /// written back. The fullscreen flag and volumes are written back from the fields as well.
    /// </summary>
    private void EraseScores()
    {
        int width = PlayerPrefs.GetInt("Screenmanager Resolution Width");
        int height = PlayerPrefs.GetInt("Screenmanager Resolution Height");
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("Screenmanager Resolution Width", width);
        PlayerPrefs.SetInt("Screenmanager Resolution Height", height);
        PlayerPrefs.SetInt("Screenmanager Is Fullscreen mode", fullscreen ? 1 : 0);
        PlayerPrefs.SetFloat("MusicVolume", sound.musicVolume);
        PlayerPrefs.SetFloat("SFXVolume", sound.sfxVolume);
        PlayerPrefs.Save();
        // Clearing the in-memory table makes message1[0] empty, so the main menu drops Hall of
        // Champions on the next ChangeScreen.
        for (int i = 0; i < 10; i++)
        {
            message1[i] = string.Empty;
            message2[i] = string.Empty;
            defeated[i] = 0;
        }
    }

    #region SetHighScore
    /// <summary>
    /// Scores a finished run. It posts leaderboards, reloads the table from PlayerPrefs, builds and
    /// shows three lines of text, inserts the run into the ten-slot table, saves, and reloads the
    /// table again. scoreType picks the defeat pool: 0 apathy, 1 patience, 2 rep.
    /// </summary>
    private void SetHighScore(string scoreName, string scoreClass, int scoreDefeated, int scoreType)
    {
        if (SteamManager.Initialized)
        {
            // TrollsOutlasted receives every run, and each base class's own board its runs. The
            // others are only sent once a stat passes its threshold.
            SteamManager.Leaderboards.UpdateScore((int)SteamLeaderboards.Boards.TrollsOutlasted, scoreDefeated);
            // Champion runs post under their base class's board, taken from
            // battle.player.defaultClass.
            switch(battle.player.defaultClass)
            {
                case (int)Warrior.Paladin:
                    SteamManager.Leaderboards.UpdateScore((int)SteamLeaderboards.Boards.PaladinBest, scoreDefeated);
                    break;
                case (int)Warrior.Cleric:
                    SteamManager.Leaderboards.UpdateScore((int)SteamLeaderboards.Boards.ClericBest, scoreDefeated);
                    break;
                case (int)Warrior.Mage:
                    SteamManager.Leaderboards.UpdateScore((int)SteamLeaderboards.Boards.MageBest, scoreDefeated);
                    break;
                case (int)Warrior.Rogue:
                    SteamManager.Leaderboards.UpdateScore((int)SteamLeaderboards.Boards.RogueBest, scoreDefeated);
                    break;
            }
			if (battle.championStreak > 0)
				SteamManager.Leaderboards.UpdateScore((int)SteamLeaderboards.Boards.ChampionStreak, battle.championStreak);
			if (battle.turnsSinceCaustic > 10)
				SteamManager.Leaderboards.UpdateScore((int)SteamLeaderboards.Boards.TurnsSinceCaustic, battle.turnsSinceCaustic);
			if (battle.combo > 4)
				SteamManager.Leaderboards.UpdateScore((int)SteamLeaderboards.Boards.Combo, battle.combo);
			if (battle.misses > 10)
				SteamManager.Leaderboards.UpdateScore((int)SteamLeaderboards.Boards.Misses, battle.misses);
			if (battle.damageDone > 0)
				SteamManager.Leaderboards.UpdateScore((int)SteamLeaderboards.Boards.DamageDone, battle.damageDone);
			if (battle.damageTaken > 0)
				SteamManager.Leaderboards.UpdateScore((int)SteamLeaderboards.Boards.DamageTaken, battle.damageTaken);
        }
        lastDefeated = scoreDefeated;
        bool done = false;
        // Reloads all ten slots from PlayerPrefs. Missing keys become empty or 0, so the shift
        // below copies the saved table, not stale values.
        for (int i = 0; i < 10; i++)
        {
            if (PlayerPrefs.HasKey("message1" + i.ToString()))
            {
                message1[i] = PlayerPrefs.GetString("message1" + i.ToString());
            }
            else
                message1[i] = string.Empty;
            if (PlayerPrefs.HasKey("message2" + i.ToString()))
            {
                message2[i] = PlayerPrefs.GetString("message2" + i.ToString());
            }
            else
                message2[i] = string.Empty;
            if (PlayerPrefs.HasKey("defeated" + i.ToString()))
            {
                defeated[i] = PlayerPrefs.GetInt("defeated" + i.ToString());
            }
            else
                defeated[i] = 0;
        }
        // The title reads "<NAME> the Social Justice <class> ", with the name upper-cased. The
        // verb in scoreMessage fits the class.
        string message = scoreName.ToUpper() + " the Social Justice ";
        string scoreMessage = string.Empty;
        switch (scoreClass)
        {
            case "Paladin":
                message += "Paladin ";
                scoreMessage = "crusaded against ";
                break;
            case "Cleric":
                // The Cleric title adds the lower-cased sub name after "r/", and it still contains
                // "Cleric" for the portrait test in Champions.
                message += "Cleric of r/" + battle.subName.ToLower() + " ";
                scoreMessage = "remained paragon despite ";
                break;
            case "Mage":
                message += "Mage ";
                scoreMessage = "immolated ";
                break;
            case "Rogue":
                message += "Rogue ";
                scoreMessage = "backstabbed ";
                break;
            case "Champion":
                if (SteamManager.Initialized)
                    SteamManager.StatsAndAchievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.HERO);
                message += "Champion ";
                scoreMessage = "saved ";
                break;
        }
        // About 95% of non-Champion runs swap the class verb for a random one, while Champion
        // keeps "saved ".
        if (Random.value > 0.05f && scoreClass != "Champion")
            scoreMessage = scoreAction[Random.Range(0, scoreAction.Length)];
        menuHandler.PlaceText(0, message, Vector2.up * 190, MenuHandler.Alignment.Center);
        // For example, 3 defeats may read "bested 3 foes in the Realm of the Icy Wolf", 1 defeat
        // "bested 1 foe in the ...", and 0 defeats "bested nobody".
        if (scoreDefeated > 0)
        { 
            scoreMessage += scoreDefeated.ToString() + scoreTrolls[Random.Range(0, scoreTrolls.Length)];
            if (scoreDefeated != 1)
                scoreMessage += "s in the ";
            else
                scoreMessage += " in the ";
            scoreMessage += noun1[Random.Range(0, noun1.Length)] + "of the " + adjective[Random.Range(0, adjective.Length)] + noun2[Random.Range(0, noun2.Length)];
        }
        else
            scoreMessage += "nobody";
        message += scoreMessage;
        // The shared message is the title plus the deed line, on one line.
        tweetMessage = message;
        // The on-screen deed line starts upper-cased and breaks after "in the ", so the place name
        // gets its own line.
        menuHandler.PlaceText(1, char.ToUpper(scoreMessage[0]) + scoreMessage.Substring(1).Replace(" in the ", " in the \n"), Vector2.up * -110, MenuHandler.Alignment.Center);
        switch (scoreType)
        {
            case 0:
                scoreMessage = scoreDefeat[Random.Range(0, scoreDefeat.Length)] + apathyDefeat[Random.Range(0, apathyDefeat.Length)];
                break;
            case 1:
                scoreMessage = scoreDefeat[Random.Range(0, scoreDefeat.Length)] + patienceDefeat[Random.Range(0, patienceDefeat.Length)];
                break;
            case 2:
                scoreMessage = scoreDefeat[Random.Range(0, scoreDefeat.Length)] + repDefeat[Random.Range(0, repDefeat.Length)];
                break;
        }
        menuHandler.PlaceText(2, scoreMessage, Vector2.up * -175, MenuHandler.Alignment.Center);
        // The run goes in the first slot whose count it beats or that holds 0, and every later
        // slot takes the previous slot's entry. With counts [12, 7, 3, 0, ...], a 5 lands in slot
        // 2, slots 3 to 9 take old slots 2 to 8, and old slot 9 drops out. A tie goes after the
        // existing entry, and if no slot qualifies nothing is written.
        for (int i = 0; i < 10; i++)
        {
            if (!done)
            {
                if (scoreDefeated > defeated[i] || defeated[i] == 0)
                {
                    done = true;
                    PlayerPrefs.SetString("message1" + i.ToString(), message);
                    PlayerPrefs.SetString("message2" + i.ToString(), scoreMessage);
                    PlayerPrefs.SetInt("defeated" + i.ToString(), scoreDefeated);
                }
            }
            else
            {
                PlayerPrefs.SetString("message1" + i.ToString(), message1[i - 1]);
                PlayerPrefs.SetString("message2" + i.ToString(), message2[i - 1]);
                PlayerPrefs.SetInt("defeated" + i.ToString(), defeated[i - 1]);
            }
        }
        PlayerPrefs.Save();
        // Reloads the table from what was just saved, so the arrays match PlayerPrefs for
        // Champions and the main menu.
        for (int i = 0; i < 10; i++)
        {
            if (PlayerPrefs.HasKey("message1" + i.ToString()))
            {
                message1[i] = PlayerPrefs.GetString("message1" + i.ToString());
            }
            else
                message1[i] = string.Empty;
            if (PlayerPrefs.HasKey("message2" + i.ToString()))
            {
                message2[i] = PlayerPrefs.GetString("message2" + i.ToString());
            }
            else
                message2[i] = string.Empty;
            if (PlayerPrefs.HasKey("defeated" + i.ToString()))
            {
                defeated[i] = PlayerPrefs.GetInt("defeated" + i.ToString());
            }
            else
                defeated[i] = 0;
        }
    }
    #endregion
    
    /// <summary>
    /// Shows or hides the title image and the newGame object together.
    /// </summary>
    private void LogoVisible(bool visible)
    {
        title.enabled = visible;
        newGame.SetActive(visible);
    }

    /// <summary>
    /// Goes back one how-to page, stopping at 0. It shows the right arrow again and hides the left
    /// arrow on page 0.
    /// </summary>
    public void LeftButton()
    {
        selectorNum = Mathf.Max(selectorNum - 1, 0);
        sound.PlaySFX(Sound.SFX.Down);
        menuHandler.PlaceImage(0, howTo[selectorNum], Color.white, new Rect(Vector2.zero, Vector2.right * 1024 + Vector2.up * 576));
        if (selectorNum < selectorMax)
            rightButton.SetActive(true);
        if (selectorNum == 0)
            leftButton.SetActive(false);
    }

    /// <summary>
    /// Goes forward one how-to page, stopping at selectorMax. It shows the left arrow and hides the
    /// right arrow on the last page; from page 1 it moves to page 2 and the right arrow goes away.
    /// </summary>
    public void RightButton()
    {
        selectorNum = Mathf.Min(selectorNum + 1, selectorMax);
        sound.PlaySFX(Sound.SFX.Up);
        menuHandler.PlaceImage(0, howTo[selectorNum], Color.white, new Rect(Vector2.zero, Vector2.right * 1024 + Vector2.up * 576));
        if (selectorNum > 0)
            leftButton.SetActive(true);
        if (selectorNum == selectorMax)
            rightButton.SetActive(false);
    }

    /// <summary>
    /// Shows or hides the name field and the four base-class cards, restarting their AnimateHero
    /// when shown. Hiding also removes the sub name field and the Champion card.
    /// </summary>
    private void CharSelectVisible(bool visible)
    {
        nameField.SetActive(visible);
        if (!visible)
        {
            subnameField.SetActive(false);
            characterSelects[(int)Warrior.Champion].SetActive(visible);
            characterSelects[(int)Warrior.Champion].GetComponent<Button>().enabled = visible;
        }
        for (int i = 0; i < 4; i++)
        {
            characterSelects[i].SetActive(visible);
            if (visible)
                characterSelects[i].GetComponent<AnimateHero>().Restart();
            characterSelects[i].GetComponent<Button>().enabled = visible;
        }
        // Postgame moves one card to y 110, so the four base cards are put back in their row at y
        // 30 on every call. The Champion card is not repositioned.
        characterSelects[0].GetComponent<RectTransform>().anchoredPosition = Vector2.right * -325 + Vector2.up * 30;
        characterSelects[1].GetComponent<RectTransform>().anchoredPosition = Vector2.right * -100 + Vector2.up * 30;
        characterSelects[2].GetComponent<RectTransform>().anchoredPosition = Vector2.right * 130 + Vector2.up * 30;
        characterSelects[3].GetComponent<RectTransform>().anchoredPosition = Vector2.right * 340 + Vector2.up * 30;
    }

    /// <summary>
    /// Each class button adds one to that class's pick count in the Steam stats when Steam is up,
    /// then selects the class.
    /// </summary>
    public void PaladinButton()
    {
        if (SteamManager.Initialized)
            SteamManager.StatsAndAchievements.Paladins++;
        SelectCharacter((int)Warrior.Paladin);
    }

    public void ClericButton()
    {
        if (SteamManager.Initialized)
            SteamManager.StatsAndAchievements.Clerics++;
        SelectCharacter((int)Warrior.Cleric);
    }

    public void MageButton()
    {
        if (SteamManager.Initialized)
            SteamManager.StatsAndAchievements.Mages++;
        SelectCharacter((int)Warrior.Mage);
    }

    public void RogueButton()
    {
        if (SteamManager.Initialized)
            SteamManager.StatsAndAchievements.Rogues++;
        SelectCharacter((int)Warrior.Rogue);
    }

    /// <summary>
    /// Selects a base class from 0 to 3. It syncs selectorNum so the keys continue from a clicked
    /// card, sets warrior, and shows the class label and description. Only Cleric shows the sub
    /// name field and its prompt, and only the chosen hero's image and particles run. Champion (4)
    /// is out of range for charDescript.
    /// </summary>
    private void SelectCharacter(int character)
    {
        selectorNum = character;
        menuHandler.PlaceText(0, "the Social Justice " + (Warrior)character, Vector3.right * 345 + Vector3.up * 190, MenuHandler.Alignment.Left);
        warrior = (Warrior)character;
        if (character == (int)Warrior.Cleric)
        {
            subnameField.SetActive(true);
            menuHandler.PlaceText(1, "Your patron deity is r/", Vector3.right * -165 + Vector3.up * 138, MenuHandler.Alignment.Center);
        }
        else
        {
            subnameField.SetActive(false);
            menuHandler.texts[1].gameObject.SetActive(false);
        }
        menuHandler.PlaceText(2, charDescript[character], Vector3.up * -180, MenuHandler.Alignment.Center);
        for (int i = 0; i < 4; i++)
        {
            if (i == character)
            {
                heroImages[i].enabled = true;
                heroParticles[i].Play();
            }
            else
            {
                heroImages[i].enabled = false;
                heroParticles[i].Stop();
            }
        }
    }

    /// <summary>
    /// Shows the controls image and moves to the next of three sprites once a second for as long as
    /// Options is the current screen. The first sprite shown is the one after the last shown, so
    /// from 0 it starts on 1.
    /// </summary>
    private IEnumerator ControlCycle()
    {
        controlsImage.enabled = true;
        while (gameScreen == GameScreen.Options)
        {
            currentControls = Mod(currentControls + 1, 3);
            controlsImage.sprite = controlsSprites[currentControls];
            yield return new WaitForSeconds(1f);
        }
    }

    public void Tweet()
    {
        // The message is escaped for the URL query, with spaces as "+".
        Application.OpenURL("https://twitter.com/intent/tweet?text=" + Uri.EscapeDataString(tweetMessage).Replace("%20", "+") + "+%23SocialJusticeWarriors&url=http%3A%2F%2Frenravex.example%2FSJW&related=renravex");
    }

    /// <summary>
    /// Passes the whole screen, from the origin to the current width and height, to the ScreenToPNG
    /// coroutine.
    /// </summary>
    public void Screenshot()
    {
        StartCoroutine(ScreenToPNG(new Rect(0, 0, Screen.width, Screen.height)));
    }

    /// <summary>
    /// Opens the app's store page in the Steam overlay when Steam is up and the overlay is enabled.
    /// Otherwise it opens the store web page with the same app id.
    /// </summary>
    public void AutomataStore()
    {
        if (SteamManager.Initialized && Steamworks.SteamUtils.IsOverlayEnabled())
            Steamworks.SteamFriends.ActivateGameOverlayToStore(new Steamworks.AppId_t(AutomataAppId), Steamworks.EOverlayToStoreFlag.k_EOverlayToStoreFlag_None);
        else
            Application.OpenURL("http://store.steampowered.com/app/" + AutomataAppId + "/");
    }

    /// <summary>
    /// Remainder that wraps a single step below zero: Mod(5, 5) is 0 and Mod(-1, 5) is 4. Callers
    /// step by one from an in-range value, so value is never below -1.
    /// </summary>
    private int Mod(int value, int mod)
    {
        return value >= 0 ? value % mod : mod + value;
    }
    
    /// <summary>
    /// Each frame, moves the music pitch part of the way toward a new random target between 0.4 and
    /// 0.8. At 60 fps the factor is about 0.033, so the gap shrinks about 3% per frame. The loop
    /// has no exit, so the detuning lasts for the rest of the scene.
    /// </summary>
    IEnumerator DetuneMusic()
    {
        while(true)
        {
            sound.source.pitch = Mathf.Lerp(sound.source.pitch, Random.Range(0.4f, 0.8f), Time.deltaTime * 2f);
            yield return null;
        }
    }

    /// <summary>
    /// Screens that ChangeScreen can show. Update and UIEvent switch on the current value in
    /// gameScreen.
    /// </summary>
    public enum GameScreen
    {
        Main,
        CharacterSelect,
        HowToPlay,
        Champions,
        Options,
        Credits,
        Game,
        Pause,
        Postgame
    }

    /// <summary>
    /// Keys for menuHandler widgets, passed as ints. The main-menu loop relies on CharacterSelect
    /// through Credits being 1 to 5 in this order.
    /// </summary>
    public enum UIElement
    {
        Back,
        CharacterSelect,
        HowToPlay,
        Options,
        Champions,
        Credits,
        Exit,
        Start,
        Postgame,
        NameIncrement,
        MusicVolume,
        SFXVolume,
        Res,
        Fullscreen,
        Apply,
        Resume,
        PauseOptions,
        PauseMain,
        PauseExit,
        SiteButton,
        RenravexButton,
        TweetButton,
        EraseScoresButton
    }

    /// <summary>
    /// The order must match characterSelects, heroImages, heroParticles, charDescript and the card
    /// positions in CharSelectVisible. Champion is 4 and has no description or hero image entry.
    /// </summary>
    public enum Warrior
    {
        Paladin,
        Cleric,
        Mage,
        Rogue,
        Champion
    }
}
