// The start: what Unity's scene and Resources folder hold, built in code on the stand-in for the
// Unity engine. Art and sound are blank placeholders: sprites and clips with names only.
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Build creates one Scene and fills its five fields. Session reads mainMenu, sound and battleRoot
/// from it to print the screen and to decide which objects count as hidden.
/// </summary>
public class Scene
{
    public MainMenu mainMenu;
    public Battle battle;
    public Sound sound;
    public MenuHandler menuHandler;
    /// <summary>
    /// The battle's screen, which the menus' fade background covers.
    /// </summary>
    public GameObject battleRoot;

    // The clips InitializePlayerAttacks loads from SFX/.
    static readonly string[] attackClips = { "riposte", "counterattack", "lunge", "parry", "feint", "coupdegrace", "refute", "repudiate", "retort", "retire",
        "revenge", "thundrous", "freeze", "lightning", "fireball", "charge", "summon", "entrap", "critical", "crossbow", "knives", "poison", "vanish", "smokebomb", "backstab" };

    /// <summary>
    /// A new scene whose preferences and screenshots live in dataPath, with every field set as the
    /// scene's inspector sets it; no frame has run yet.
    /// </summary>
    public static Scene Build(string dataPath)
    {
        Engine.NewScene(dataPath);
        Scene scene = new Scene();
        // Registration has to come before any Resources.Load in this method. The menu's Up, Down,
        // Victory, Defeat and Champion clips are loaded further down, and Battle.Start later loads
        // the AttackButton prefab by the path registered there.
        RegisterResources();
        new GameObject("Main Camera", typeof(Camera));
        new GameObject("EventSystem", typeof(EventSystem));
        new GameObject("DruidParticles1", typeof(ParticleSystem));
        new GameObject("DruidParticles2", typeof(ParticleSystem));
        new GameObject("DruidParticles3", typeof(ParticleSystem));

        // Sound and MenuHandler come before MainMenu, so their Awake and Start run first.
        Sound sound = scene.sound = new GameObject("Sound", typeof(Sound), typeof(AudioSource)).GetComponent<Sound>();
        // The AudioSource added to the Sound object becomes its source. MainMenu.music is later
        // set to this same component, so the menu and Sound drive one player.
        sound.source = sound.GetComponent<AudioSource>();
        // The three tracks are indexed 0 to 2. The menu later takes index 0 as mainMusic, 1 as
        // battleTrack and 2 as warTrack, so reordering this array swaps those roles.
        sound.musics = new AudioClip[] { new AudioClip("Minstrels", 120), new AudioClip("Warriors", 120), new AudioClip("Heroes", 120) };
        sound.musicVolume = 1;
        sound.sfxVolume = 1;
        // The main track is assigned and started here, before MainMenu exists and before any frame
        // has run.
        sound.source.clip = sound.musics[0];
        sound.source.Play();
        scene.menuHandler = new GameObject("MenuHandler", typeof(MenuHandler)).GetComponent<MenuHandler>();
        MainMenu menu = scene.mainMenu = new GameObject("MainMenu", typeof(MainMenu)).GetComponent<MainMenu>();

        // The canvas gets its children in the order below. Session sorts siblings by height and
        // keeps creation order for ties, so where positions are equal this is also the order the
        // screen printout lists them in.
        Transform canvas = UI("Canvas", null).transform;
        // Everything Battle owns hangs under this one object. That is what lets Session's Collect
        // skip the whole battle in one check while the menu's fade background is enabled.
        scene.battleRoot = UI("Battle", canvas);
        scene.battle = BuildBattle(scene.battleRoot, sound);
        // FadeBackground must exist before the canvas.Find("FadeBackground") lookup further down.
        // Find goes by name, so moving this line below that lookup would leave nothing to find.
        Image(canvas, "FadeBackground");
        Image(canvas, "MenuBackground");
        GameObject menuParent = UI("MenuParent", canvas);
        UI("Texts", menuParent.transform);
        UI("Images", menuParent.transform);

        menu.menuHandler = scene.menuHandler;
        menu.sound = sound;
        menu.music = sound.source;
        menu.battle = scene.battle;
        menu.fadeBackground = canvas.Find("FadeBackground").GetComponent<Image>();
        menu.title = Image(canvas, "Title");
        // newGame holds the object of a button labelled Store whose click calls AutomataStore.
        menu.newGame = Button(canvas, "Store", "Store", menu.AutomataStore).gameObject;
        menu.leftButton = Button(canvas, "LeftButton", "<", menu.LeftButton).gameObject;
        menu.rightButton = Button(canvas, "RightButton", ">", menu.RightButton).gameObject;
        // The tweet container has no Button of its own. Tweet and Screenshot are its two child
        // buttons, so deactivating the container removes both from the printed screen.
        menu.tweetButton = UI("TweetButton", canvas);
        Button(menu.tweetButton.transform, "Tweet", "Tweet", menu.Tweet);
        Button(menu.tweetButton.transform, "Screenshot", "Screenshot", menu.Screenshot);
        // Session's type command writes into the first Text found under nameField or subnameField,
        // which is the empty Text child made here.
        menu.nameField = UI("NameField", canvas);
        menu.nameText = Text(menu.nameField.transform, "Text", string.Empty);
        menu.subnameField = UI("DeityField", canvas);
        menu.subnameText = Text(menu.subnameField.transform, "Text", string.Empty);

        // Sprites are named by prefix and index. HowTo gives HowTo0 to HowTo2, each hero set has
        // four frames (for example Mage0 to Mage3), and Controls has three.
        menu.howTo = Sprites("HowTo", 3);
        menu.paladin = Sprites("Paladin", 4);
        menu.cleric = Sprites("Cleric", 4);
        menu.mage = Sprites("Mage", 4);
        menu.rogue = Sprites("Rogue", 4);
        menu.champion = Sprites("Champion", 4);
        menu.controlsSprites = Sprites("Controls", 3);
        menu.heroImages = new Image[5];
        menu.heroParticles = new ParticleSystem[5];
        // There are five sprite sets but only four pick actions. Index 4, the Champion set, is
        // never read from picks and gets no click handler and no AnimateHero in the loop below.
        Sprite[][] heroSprites = { menu.paladin, menu.cleric, menu.mage, menu.rogue, menu.champion };
        UnityAction[] picks = { menu.PaladinButton, menu.ClericButton, menu.MageButton, menu.RogueButton };
        for (int i = 0; i < 5; i++)
        {
            // The portrait's object name is the enum member name for value i. Because no label is
            // passed, the portrait has no Label child, and Session prints that name in brackets.
            MainMenu.Warrior warrior = (MainMenu.Warrior)i;
            Button portrait = Button(canvas, warrior.ToString(), null, i < 4 ? picks[i] : null);
            Image shown = portrait.gameObject.AddComponent<Image>();
            // Each portrait starts on frame 0 of its own sprite set.
            shown.sprite = heroSprites[i][0];
            menu.characterSelects[i] = portrait.gameObject;
            // The highlight is a child Image that is disabled straight away, so no portrait starts
            // highlighted.
            menu.heroImages[i] = Image(portrait.transform, "Highlight");
            menu.heroImages[i].enabled = false;
            // The particle object is created at the root and then re-parented under the portrait.
            // SetParent with false keeps its local position rather than its world one.
            menu.heroParticles[i] = new GameObject("Particles", typeof(ParticleSystem)).GetComponent<ParticleSystem>();
            menu.heroParticles[i].transform.SetParent(portrait.transform, false);
            if (i < 4)
            {
                AnimateHero hero = portrait.gameObject.AddComponent<AnimateHero>();
                hero.image = shown;
                hero.sprites = heroSprites[i];
                // The first frame is held for 0.5 s and each later frame for 0.15 s. That gives
                // four delays for the four sprites in every hero set.
                hero.delays = new float[] { 0.5f, 0.15f, 0.15f, 0.15f };
                // Start offsets step by 0.25 s: portraits 0 to 3 wait 0, 0.25, 0.5 and 0.75 s, so
                // the four heroes do not animate in step.
                hero.initialDelay = 0.25f * i;
            }
        }

        menu.controlsImage = Image(canvas, "Controls");
        menu.controlsImage.enabled = false;
        GameObject songPanel = UI("SongTitle", canvas);
        songPanel.AddComponent<nine>().a = (RectTransform)songPanel.transform;
        menu.b = Image(songPanel.transform, "Panel");
        menu.c = Image(songPanel.transform, "Cover");
        menu.d = Text(songPanel.transform, "Title", "Now playing: 991");
        menu.b.enabled = menu.c.enabled = menu.d.enabled = false;
        // Session's AtCursor reads this image's enabled flag and its position to decide which
        // control gets the "> " mark.
        menu.keyboardCursor = Image(canvas, "Cursor");

        menu.mainMusic = sound.musics[0];
        menu.battleTrack = sound.musics[1];
        menu.warTrack = sound.musics[2];
        menu.up = Resources.Load<AudioClip>("SFX/Up");
        menu.down = Resources.Load<AudioClip>("SFX/Down");
        menu.victoryClip = Resources.Load<AudioClip>("SFX/Victory");
        menu.defeatClip = Resources.Load<AudioClip>("SFX/Defeat");
        menu.championClip = Resources.Load<AudioClip>("SFX/Champion");
        // Unity's serializer gives an inspector string array empty strings, not nulls.
        for (int i = 0; i < 10; i++)
            menu.message1[i] = menu.message2[i] = string.Empty;

        // One root object carries SteamManager, SteamLeaderboards and SteamStatsAndAchievements
        // together; no field of Scene or MainMenu keeps a reference to it.
        new GameObject("Steam", typeof(SteamManager), typeof(SteamLeaderboards), typeof(SteamStatsAndAchievements));
        return scene;
    }

    /// <summary>
    /// Gives Battle the sound object and every child it drives. These are two character panels, the
    /// question text, an attack container, a hidden Next button, a support light and nine supports.
    /// </summary>
    static Battle BuildBattle(GameObject root, Sound sound)
    {
        Battle battle = root.AddComponent<Battle>();
        battle.sound = sound;
        battle.player = Side(root.transform, "Player");
        battle.opponent = Side(root.transform, "Troll");
        // The battle gets five hero portraits (Hero0 to Hero4) and eleven troll portraits (Troll0
        // to Troll10).
        battle.playerPortraits = Sprites("Hero", 5);
        battle.trollPortraits = Sprites("Troll", 11);
        battle.questionText = Text(root.transform, "Question", string.Empty);
        battle.menuParentTransform = UI("Attacks", root.transform).transform;
        // Next starts inactive, so Session's Collect skips it and its label until something
        // activates it.
        battle.nextButtonObject = Button(root.transform, "Next", "Next", battle.NextButton).gameObject;
        battle.nextButtonObject.SetActive(false);
        battle.supportlight = Image(root.transform, "SupportLight");
        // Battle.Start calls Repeat on the sorcerer, the bard and all five necromancers, so those
        // fields must be set here before the first frame. The druid and ranger are not in that
        // list.
        battle.bard = Support(root.transform, "Bard");
        battle.sorcerer = Support(root.transform, "Sorcerer");
        battle.druid = Support(root.transform, "Druid");
        battle.ranger = Support(root.transform, "Ranger");
        battle.necromancer0 = Support(root.transform, "Necromancer0");
        battle.necromancer1 = Support(root.transform, "Necromancer1");
        battle.necromancer2 = Support(root.transform, "Necromancer2");
        battle.necromancer3 = Support(root.transform, "Necromancer3");
        battle.necromancer4 = Support(root.transform, "Necromancer4");
        return battle;
    }

    /// <summary>
    /// Builds one character panel named by side. The player gets bars named PlayerPatience and
    /// PlayerRep and the troll gets TrollPatience and TrollRep; Session prints each bar as its name
    /// followed by its health.
    /// </summary>
    static CharController Side(Transform parent, string side)
    {
        GameObject panel = UI(side, parent);
        CharController character = panel.AddComponent<CharController>();
        character.portrait = Image(panel.transform, "Portrait");
        character.nameText = Text(panel.transform, "Name", string.Empty);
        character.titleText = Text(panel.transform, "Title", string.Empty);
        character.levelText = Text(panel.transform, "Level", string.Empty);
        character.patience = Bar(panel.transform, side + "Patience");
        character.rep = Bar(panel.transform, side + "Rep");
        return character;
    }

    /// <summary>
    /// A bar is three sibling RectTransforms named Health, Boost and Damage, plus the two empty
    /// texts that Health is given.
    /// </summary>
    static Health Bar(Transform parent, string name)
    {
        GameObject bar = UI(name, parent);
        Health health = bar.AddComponent<Health>();
        health.healthTransform = (RectTransform)UI("Health", bar.transform).transform;
        health.boostTransform = (RectTransform)UI("Boost", bar.transform).transform;
        health.damageTransform = (RectTransform)UI("Damage", bar.transform).transform;
        health.healthDmgText = Text(bar.transform, "DamageText", string.Empty);
        health.healthBoostText = Text(bar.transform, "BoostText", string.Empty);
        return health;
    }

    /// <summary>
    /// Each support animates through four frames named after it, such as Bard0 to Bard3, with 0.2 s
    /// per frame. Its anchored position is set to (0, 460).
    /// </summary>
    static AnimateSupport Support(Transform parent, string name)
    {
        GameObject ally = UI(name, parent);
        AnimateSupport support = ally.AddComponent<AnimateSupport>();
        support.image = ally.AddComponent<Image>();
        support.sprites = Sprites(name, 4);
        support.delays = new float[] { 0.2f, 0.2f, 0.2f, 0.2f };
        support.particles = new GameObject("Particles", typeof(ParticleSystem)).GetComponent<ParticleSystem>();
        support.particles.transform.SetParent(ally.transform, false);
        support.supportTransform = (RectTransform)ally.transform;
        support.supportTransform.anchoredPosition = Vector2.up * 460;
        return support;
    }

    /// <summary>
    /// The prefabs MenuHandler and Battle load, with the children they look up, and a blank clip
    /// for every sound the game loads.
    /// </summary>
    static void RegisterResources()
    {
        foreach (string prefab in new string[] { "MainTextButton", "TextButton", "TabButton", "ColorButton" })
        {
            // Passing string.Empty rather than null makes Button create a Label child, which the
            // next line renames to Description. With null there would be no child, Find would
            // return null and the rename would throw.
            Button button = Button(null, prefab, string.Empty, null);
            button.gameObject.AddComponent<Image>();
            button.transform.Find("Label").gameObject.name = "Description";
            ((RectTransform)button.transform).sizeDelta = new Vector2(300, 40);
            // Each of the four text button prefabs is sized 300 by 40 and registered under
            // Prefabs/Menu/ plus its own name, for example Prefabs/Menu/TabButton.
            Resources.Register("Prefabs/Menu/" + prefab, button.gameObject);
        }
        // The three stepper prefabs share one layout: a Description text plus two buttons,
        // Increment labelled + and Decrement labelled -.
        foreach (string prefab in new string[] { "Increment", "NumIncrement", "ColorIncrement" })
        {
            GameObject stepper = UI(prefab, null);
            Text(stepper.transform, "Description", string.Empty);
            Button(stepper.transform, "Increment", "+", null);
            Button(stepper.transform, "Decrement", "-", null);
            Resources.Register("Prefabs/Menu/" + prefab, stepper);
        }
        GameObject slider = UI("Slider", null);
        slider.AddComponent<Slider>();
        Text(slider.transform, "Description", string.Empty);
        Text(slider.transform, "Value", string.Empty);
        Resources.Register("Prefabs/Menu/Slider", slider);
        GameObject checkbox = UI("Checkbox", null);
        checkbox.AddComponent<Toggle>();
        Text(checkbox.transform, "Description", string.Empty);
        ((RectTransform)checkbox.transform).sizeDelta = new Vector2(35, 35);
        // The checkbox is registered at 35 by 35, square unlike the 300 by 40 text buttons.
        Resources.Register("Prefabs/Menu/Checkbox", checkbox);
        Resources.Register("Prefabs/Menu/Scrollbar", new GameObject("Scrollbar", typeof(RectTransform), typeof(Scrollbar)));
        Resources.Register("Prefabs/Menu/Dropdown", new GameObject("Dropdown", typeof(RectTransform), typeof(Dropdown)));
        Resources.Register("Prefabs/Menu/MenuGroup", new GameObject("MenuGroup", typeof(RectTransform), typeof(MenuGroup)));
        Resources.Register("Prefabs/Menu/StaticText", new GameObject("StaticText", typeof(RectTransform), typeof(Text)));
        Resources.Register("Prefabs/Menu/StaticImage", new GameObject("StaticImage", typeof(RectTransform), typeof(Image)));

        // The AttackButton prefab points buttonObject at itself and descriptionTransform at the
        // RectTransform of its own Description text.
        GameObject attack = UI("AttackButton", null);
        AttackButton attackButton = attack.AddComponent<AttackButton>();
        attackButton.buttonObject = attack;
        attackButton.button = attack.AddComponent<Button>();
        attackButton.attackText = Text(attack.transform, "Attack", string.Empty);
        attackButton.descriptionText = Text(attack.transform, "Description", string.Empty);
        attackButton.backgroundText = Text(attack.transform, "Background", string.Empty);
        attackButton.descriptionTransform = attackButton.descriptionText.rectTransform;
        Resources.Register("Prefabs/Menu/AttackButton", attack);

        // Registers one clip of length 1 for every Sound.SFX member name and then one for every
        // attackClips name, all under SFX/.
        foreach (string sfx in Enum.GetNames(typeof(Sound.SFX)))
            Resources.Register("SFX/" + sfx, new AudioClip(sfx, 1));
        foreach (string clip in attackClips)
            Resources.Register("SFX/" + clip, new AudioClip(clip, 1));
    }

    /// <summary>
    /// With a null parent the new object stays a root object; otherwise it becomes a child, and
    /// passing false to SetParent keeps its local values.
    /// </summary>
    static GameObject UI(string name, Transform parent)
    {
        GameObject element = new GameObject(name, typeof(RectTransform));
        if (parent != null)
            element.transform.SetParent(parent, false);
        return element;
    }

    static Text Text(Transform parent, string name, string text)
    {
        Text label = UI(name, parent).AddComponent<Text>();
        label.text = text;
        return label;
    }

    static Image Image(Transform parent, string name)
    {
        return UI(name, parent).AddComponent<Image>();
    }

    /// <summary>
    /// A button whose click calls onClick; its label, where it has one, is a child named Label.
    /// </summary>
    static Button Button(Transform parent, string name, string label, UnityAction onClick)
    {
        // With a null label the button has no text child, so Session falls back to the button's
        // object name. With a null onClick no listener is added.
        Button button = UI(name, parent).AddComponent<Button>();
        if (label != null)
            Text(button.transform, "Label", label);
        if (onClick != null)
            button.onClick.AddListener(onClick);
        return button;
    }

    /// <summary>
    /// Names run from name0 to name followed by count minus one. For example, Sprites("Troll", 11)
    /// gives Troll0 to Troll10.
    /// </summary>
    static Sprite[] Sprites(string name, int count)
    {
        Sprite[] sprites = new Sprite[count];
        for (int i = 0; i < count; i++)
            sprites[i] = new Sprite(name + i);
        return sprites;
    }
}
