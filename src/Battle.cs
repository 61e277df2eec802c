using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class Battle : MonoBehaviour
{

    /// <summary>
    /// Start and End bracket the battle around the alternating Player and Opponent turns.
    /// </summary>
    public enum Turn {Player, Opponent, Start, End};

    public Turn turn;
    public Sound sound;
    public CharController player;
    public CharController opponent;
    public Sprite[] playerPortraits = new Sprite[5];
    /// <summary>
    /// Index order must stay aligned with trollHealth and trollAttackProbs, which both have nine
    /// entries.
    /// </summary>
    private string[] trollNames = {"Internet Troll", "Stubborn Troll", "Ignorant Troll", "Rabid Troll", "Popular Troll", "Intellectual Troll", "Monstrous Troll", "Troll Warlord", "Troll Assassin"};
    /// <summary>
    /// This holds eleven sprites against nine troll names, so portrait indices are not a plain
    /// one-to-one match with trollNames.
    /// </summary>
    public Sprite[] trollPortraits = new Sprite[11];
    /// <summary>
    /// One entry per troll name, in the same order as trollNames. The meaning of x and y is set by
    /// the code that reads this array.
    /// </summary>
    public Vector2[] trollHealth = {new Vector2(50,50), new Vector2(60,40), new Vector2(70,30), new Vector2(40,30), new Vector2(50,80),
    new Vector2(80,50), new Vector2(80,60), new Vector2(85,85), new Vector2(85,85)};
    /// <summary>
    /// Each row is the opponent's weighted chance for each of five attack kinds; every row sums to
    /// 1. A zero entry means that troll type never picks that attack.
    /// </summary>
    private float[][] trollAttackProbs = {new float[]{0.25f,  0.2f, 0.25f,    0.15f,  0.15f},
                                          new float[]{0.25f,  0.2f, 0.25f,    0.15f,  0.15f},
                                          new float[]{0.25f,  0.2f, 0.25f,    0.15f,  0.15f},
                                          new float[]{0.1f,  0.25f, 0.1f,     0.2f,   0.35f},
                                          new float[]{0.25f,  0.2f, 0.25f,    0.3f,      0f},
                                          new float[]{0.2f,   0.1f, 0.4f,     0.25f,     0f},
                                          new float[]{0.1f,  0.25f, 0.1f,     0.2f,   0.35f},
                                          new float[]{0.15f,  0.1f, 0.4f,     0.25f,     0f},
                                          new float[]{0.1f,   0.1f, 0.3f,     0.25f,  0.25f}};
    public int turnsSinceCaustic, damageDone, misses, combo, damageTaken, compromise, rangerTurns, lastDruid, championStreak;
    public bool causticLife, gameover;
    public int level, trollLevel;
    public Attack[] playerAttacks;
    public int[] availableAttacks;
    public int lastAttack;
    /// <summary>
    /// Keeps a history of six past attack indices, separate from the single value held in
    /// lastAttack.
    /// </summary>
    private int[] lastAttacks = new int[6];
    public AudioClip[] playerAttackClips;
    public string playerName, subName;
    public PlayerClass playerClass;
    public TrollClass trollType;
    /// <summary>
    /// Timing used by the player and opponent slide animation between the positions stored below.
    /// </summary>
    private float transitionInterval; //For player/opponent slide animation
    private Vector2 defaultPosition, top, side, down;
    private GameObject newObject, buttonObject;
    public GameObject nextButtonObject;
    /// <summary>
    /// Vertical gap in pixels between generated attack menu buttons.
    /// </summary>
    private float buttonSpacing = 45f;
    public Transform menuParentTransform;
    public AttackButton[] attackButtons, druidButtons;

    /// <summary>
    /// These WaitForSeconds objects are cached so coroutines can reuse them instead of allocating a
    /// new one on every yield.
    /// </summary>
    private WaitForSeconds attackDelay;
    private WaitForSeconds smashDelay;
    private WaitForSeconds deathDelay;
    private WaitForSeconds rangerDelay;
    public float toHit; //for support classes
    /// <summary>
    /// Only summonTurn is initialised explicitly here; the other two rely on the default value of
    /// zero.
    /// </summary>
    private int lastAttackIndex, attackNum, summonTurn = 0;
    public bool summoning, sorcerered;
    private Attack currentAttack = new Attack();
    private List<string> startMessages = new List<string>();
    private Attack SJWListAttack;
    public Image supportlight;
    /// <summary>
    /// The five necromancer slots are separate fields, so any loop over them has to list each one
    /// by hand.
    /// </summary>
    public AnimateSupport bard, sorcerer, druid, ranger, necromancer0, necromancer1, necromancer2, necromancer3, necromancer4;
    private Riddle riddle;
    public bool[] attacksUsed;
    /// <summary>
    /// Attack pools are grouped by category and start out empty, to be filled elsewhere before the
    /// battle begins.
    /// </summary>
    private List<Attack> defaultAttacks = new List<Attack>(), scandalAttacks = new List<Attack>(), personalAttacks = new List<Attack>(),
    logicalAttacks = new List<Attack>(), rabidAttacks = new List<Attack>(), patienceAttacks = new List<Attack>(), repAttacks = new List<Attack>(),
    summonAttacks = new List<Attack>(), organizedAttacks = new List<Attack>(), targetedAttacks = new List<Attack>(), reconcileAttacks = new List<Attack>();
    public Text questionText;
     /// <summary>
     /// Weapon names are assembled from artifact, adjective and noun. Each artifact and adjective
     /// entry carries its own trailing space, and "Anti-" deliberately has none so it joins the
     /// noun directly.
     /// </summary>
     private string[] artifact = {"Blade of ", "Staff of ", "Axe of ", "Dagger of ", "Spear of ", "Shield of ", "Gauntlet of ", "Cloak of ", "Helm of ", "Amulet of "};
    private string[] adjective = {"Dark ", "Fiery ","Icy ", "Foul ", "Odious ", "Bleak ", "Mighty ", "Infinite ", "Endless ", "Poisonous ", "Trampled ", "Wild ", "Misplaced ", "Vile ", "Mistaken ", "Misshapen ", "Terrible ", "Glorious ", "Quick ", "Decisive ", "Staggering ", "Shrouded ", "Gleaming ", "Scorched ", "Fragmented ", "Cursed ", "Massive ", "Devouring ", "Corrupted ", "Defensive ", "Uncontained ", "Colossal ", "Anti-", "Persistent "};
    private string[] noun = {"Ego", "Wit", "Sarcasm", "Confidence", "Sardonicism", "Dogma", "Wrath", "Blame", "Antagonism", "Escalation", "Snark", "Invective", "Persistence", "Allegation", "Imposition", "Revelation", "Archival"};
    public List<string> weapon = new List<string>(), protection = new List<string>();
    private string protectionMessage = string.Empty;
    /// <summary>
    /// Each support ally has a favor flag paired with a level counter of the same prefix in the
    /// next line.
    /// </summary>
    private bool bardFavor, necroFavor, rangerFavor;
    private int bardLevel, necroLevel, rangerLevel;
    public bool spawned = false;
    private string[] heroAdj = {" the heroic ", " the cunning ", " the fearsome ", " the beloved ", " the dashing ", " the brave ", " the valiant ", " the mighty ", " the splendid ", " the just "};
    /// <summary>
    /// Every entry except the second starts with a blank line. If the story text is appended
    /// without its own spacing, that entry will run straight on from it.
    /// </summary>
    private string[] bardResult = {"\n\nYour spirit is renewed.", "What an inspiring fable.", "\n\nSomehow you find a way to keep going.", "\n\nYou wonder how you will be remembered.", "\n\nYou wonder if there's any end in sight.", "\n\nYou resolve to match their legacy.",
    "\n\nYet the war never ends. If only there was another way.", "\n\nTruly a hero.", "\n\nYou can do better.", "\n\nYou give the Bard some reddish gold in gratitude.", "\n\nYou retell the Bard's story to every traveler you meet.", "\n\nYou bestow favorable comments upon the Bard.", "\n\nYou bestow some good karma upon the Bard."};
    /// <summary>
    /// Lines spoken by a troll that gives up through patience. repEpiphany is the counterpart used
    /// for reputation.
    /// </summary>
    private string[] patienceEpiphany = {"\"I don't think arguing with you is achieving anything. I'm done here.\"", "\"I need to go think about this some more.\"", "\"You've given me a lot to think about.\"", "\"I've given it some thought and realized I don't need to argue with you.\"", "\"Why am I wasting all my time trying to pound sense into you?\"", "\"I don't think I need to get enraged about this.\"", "\"I'm going to take my own advice and make a videogame to express myself.\""};
    private string[] repEpiphany = {"\"There's better things for me to do with my time than fight you.\"", "\"I really don't need to fight you anymore.\"", "\"I have too much at stake to stay involved in these petty arguments.\"", "\"I'm going to find a more valuable use of my time.\"", "\"Why am I wasting all my time trying to pound sense into you?\"", "\"I appreciate that you still respected me despite our differences.\"", "\"I'm going to be the better person and walk away.\"", "\"I'm sorry if you were offended.\""};
    private string[] rangerAttacks = {"A Social Justice Ranger assists from afar.", "A Social Justice Ranger strikes with a nod and a tip of the hat.", "A Social Justice Ranger has your back.", "A Social Justice Ranger snipes from range.",
    "A Social Justice Ranger takes the shot.", "A Social Justice Ranger spots an opportunity.", "A Social Justice Ranger rushes to your aid.", "A Social Justice Ranger joins the fight.", "A Social Justice Ranger lends a hand."};
    private string[] necromessage = {"A Social Justice Necromancer raises a skeleton army. You've been resurrected!", "A Social Justice Necromancer resurrects you back into the spotlight!", "A Social Justice Necromancer makes you relevant once more!", "A Social Justice Necromancer summons you back into the conflict!"};
}
