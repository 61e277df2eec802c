using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class Battle : MonoBehaviour
{

    /// <summary>
    /// Start and End bracket the battle around the alternating Player and Opponent turns. The druid
    /// asks in DruidRiddle, and OpponentAttacked waits for Next before the troll answers.
    /// </summary>
    public enum Turn {Player, Opponent, Start, End, DruidRiddle, OpponentAttacked};
    /// <summary>
    /// In the order of MainMenu.Warrior, whose values MainMenu passes to InitializeClass.
    /// </summary>
    public enum PlayerClass {Paladin, Cleric, Mage, Rogue, Champion};
    /// <summary>
    /// One value per entry of trollNames, trollHealth and trollAttackProbs, in their order.
    /// </summary>
    public enum TrollClass {Troll, Stubborn, Ignorant, Rabid, Popular, Intellectual, Monstrous, Warlord, Assassin};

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

    /// <summary>
    /// Attack rows sit buttonSpacing apart from y -77, where MainMenu's cursor points.
    /// </summary>
    void InitializeAttackButton(int i)
    {
        attackButtons[i] = NewButton("Attack" + i, -77 - i * buttonSpacing);
        attackButtons[i].button.onClick.AddListener(() => { SelectAttack(i); });
    }

    /// <summary>
    /// Answer rows sit 35 apart from y -112.
    /// </summary>
    void InitializeDruidButton(int i)
    {
        druidButtons[i] = NewButton("Answer" + i, -112 - i * 35);
        druidButtons[i].button.onClick.AddListener(() => { SelectAnswer(i); });
    }

    AttackButton NewButton(string name, float y)
    {
        newObject = Instantiate(buttonObject);
        newObject.name = name;
        newObject.transform.SetParent(menuParentTransform, false);
        newObject.GetComponent<RectTransform>().anchoredPosition = Vector2.up * y;
        return newObject.GetComponent<AttackButton>();
    }

    /// <summary>
    /// Puts playerAttacks[attack] on that button, tinted by what it costs: patience first, then
    /// reputation.
    /// </summary>
    public void SetAttack(int button, int attack)
    {
        availableAttacks[button] = attack;
        AttackButton.Type type = playerAttacks[attack].patienceCost > 0 ? AttackButton.Type.Patience : playerAttacks[attack].repCost > 0 ? AttackButton.Type.Rep : AttackButton.Type.Normal;
        attackButtons[button].SetAttack(playerAttacks[attack].name, playerAttacks[attack].description, type, playerAttackClips[attack]);
    }

    public void AttackInteractable(bool interact)
    {
        foreach (AttackButton attackButton in attackButtons)
            attackButton.Interactable(interact);
    }

    public void AnswerInteractable(bool interact)
    {
        foreach (AttackButton druidButton in druidButtons)
            druidButton.Interactable(interact);
    }

    void AttackVisibility(bool visible)
    {
        foreach (AttackButton attackButton in attackButtons)
            attackButton.Visible(visible);
    }

    public void AnswerVisibility(bool visible)
    {
        foreach (AttackButton druidButton in druidButtons)
            druidButton.Visible(visible);
    }

    /// <summary>
    /// defaultClass keeps the class picked here after the player becomes the Champion.
    /// </summary>
    public void InitializeClass(int chosenClass)
    {
        playerClass = (PlayerClass)chosenClass;
        player.defaultClass = chosenClass;
        InitializePlayerAttacks(playerClass);
    }

    /// <summary>
    /// A fresh run against the first troll, with a full pool of the druid's questions; playerName,
    /// subName, level and the class are set before.
    /// </summary>
    public void StartBattle()
    {
        gameover = false;
        riddle = new Riddle(this);
        combo = misses = damageDone = damageTaken = turnsSinceCaustic = compromise = championStreak = lastDruid = 0;
        player.patience.Reset(100);
        player.rep.Reset(100);
        player.SetCharacter(playerName, "the Social Justice " + playerClass, playerPortraits[(int)playerClass]);
        sound.ChangeMusic(Sound.Music.Warriors);
        NewTroll(string.Empty);
    }

    /// <summary>
    /// A random troll at the battle's level, its bars from trollHealth (x patience, y reputation).
    /// Its opening line follows the text given.
    /// </summary>
    void NewTroll(string text)
    {
        trollType = (TrollClass)Random.Range(0, trollNames.Length);
        opponent.SetCharacter(trollNames[(int)trollType], string.Empty, trollPortraits[(int)trollType]);
        opponent.patience.Reset((int)trollHealth[(int)trollType].x);
        opponent.rep.Reset((int)trollHealth[(int)trollType].y);
        trollLevel = level;
        opponent.SetLevel(trollLevel);
        questionText.text = text + startMessages[Random.Range(0, startMessages.Count)];
        WaitForNext(Turn.Start);
    }

    /// <summary>
    /// The choices hide while the next button shows.
    /// </summary>
    void WaitForNext(Turn next)
    {
        turn = next;
        spawned = false;
        AttackVisibility(false);
        AnswerVisibility(false);
        nextButtonObject.SetActive(true);
    }

    /// <summary>
    /// Each press moves on to the next exchange, so the numbers under the bars clear.
    /// </summary>
    public void NextButton()
    {
        player.patience.ZeroTargets();
        player.rep.ZeroTargets();
        opponent.patience.ZeroTargets();
        opponent.rep.ZeroTargets();
        switch (turn)
        {
            case Turn.Start:
                // The druid comes once a troll, after the first, while it has questions left.
                if (level > 0 && lastDruid != level && riddle.questions.Count > 0)
                    DruidAppears();
                else
                    PlayerTurn();
                break;
            case Turn.OpponentAttacked:
                OpponentAttack();
                break;
            case Turn.Opponent:
                PlayerTurn();
                break;
            case Turn.End:
                gameover = true;
                break;
        }
    }

    /// <summary>
    /// Compromise from the druid's answers makes the player the Champion at the start of a turn.
    /// </summary>
    void PlayerTurn()
    {
        if (compromise >= 10 && playerClass != PlayerClass.Champion)
        {
            playerClass = PlayerClass.Champion;
            InitializePlayerAttacks(PlayerClass.Champion);
            player.SetCharacter(playerName, "the Social Justice " + playerClass, playerPortraits[(int)PlayerClass.Champion]);
            sound.PlaySFX(Sound.SFX.Champion);
        }
        turn = Turn.Player;
        nextButtonObject.SetActive(false);
        AttackVisibility(true);
        spawned = true;
    }

    /// <summary>
    /// A troll the Champion brings to full patience or reputation gives up.
    /// </summary>
    public void SelectAttack(int n)
    {
        Attack attack = playerAttacks[availableAttacks[n]];
        int taken;
        if (Strike(attack, opponent, player, out taken))
        {
            damageDone += taken;
            combo++;
        }
        else
        {
            misses++;
            combo = 0;
        }
        turnsSinceCaustic = attack.repCost > 0 ? 0 : turnsSinceCaustic + 1;
        sound.PlaySFX(attackButtons[n].attackClip);
        // The Mage's article takes two turns: attack 3 begins it and attack 6, on the same button,
        // finishes it.
        if (playerClass == PlayerClass.Mage && availableAttacks[n] == 3)
            SetAttack(n, 6);
        else if (availableAttacks[n] == 6)
            SetAttack(n, 3);
        if (Defeats())
            return;
        if (playerClass == PlayerClass.Champion && (opponent.patience.health == 100 || opponent.rep.health == 100))
        {
            string epiphany = opponent.patience.health == 100 ? patienceEpiphany[Random.Range(0, patienceEpiphany.Length)] : repEpiphany[Random.Range(0, repEpiphany.Length)];
            championStreak++;
            level++;
            NewTroll(questionText.text + "\n\n" + epiphany + "\n\n");
        }
        else
            WaitForNext(Turn.OpponentAttacked);
    }

    /// <summary>
    /// The troll's attack comes from the pool its type draws with trollAttackProbs, or from
    /// reconcileAttacks against the Champion.
    /// </summary>
    void OpponentAttack()
    {
        List<Attack> pool = reconcileAttacks;
        if (playerClass != PlayerClass.Champion)
        {
            List<Attack>[] pools = {defaultAttacks, personalAttacks, logicalAttacks, scandalAttacks, rabidAttacks};
            float[] weights = trollAttackProbs[(int)trollType];
            float draw = Random.value;
            // A kind of weight zero is never drawn, even where the weights sum a little under 1.
            for (int kind = 0; kind < weights.Length; kind++)
            {
                if (weights[kind] > 0)
                    pool = pools[kind];
                if (draw < weights[kind])
                    break;
                draw -= weights[kind];
            }
        }
        int taken;
        if (Strike(pool[Random.Range(0, pool.Count)], player, opponent, out taken))
        {
            damageTaken += taken;
            sound.PlaySFX(Sound.SFX.Hit1);
        }
        if (!Defeats())
            WaitForNext(Turn.Opponent);
    }

    /// <summary>
    /// The attack hits when Random.value is under its toHit: its damage comes off the target, and
    /// taken is what came off. The attacker pays a positive cost hit or miss; a negative cost is a
    /// gain that only a hit brings. questionText shows the attack, its words and the outcome.
    /// </summary>
    bool Strike(Attack attack, CharController target, CharController attacker, out int taken)
    {
        string words = Say(attack.attacking, attack.attackingList);
        bool hit = Random.value < attack.toHit;
        taken = hit ? Change(target.patience, attack.patienceDmg) + Change(target.rep, attack.repDmg) : 0;
        Change(attacker.patience, hit ? attack.patienceCost : Mathf.Max(attack.patienceCost, 0));
        Change(attacker.rep, hit ? attack.repCost : Mathf.Max(attack.repCost, 0));
        questionText.text = attack.name + "\n" + words + "\n" + (hit ? Say(attack.onHit, attack.onHitList) : Say(attack.onMiss, attack.onMissList));
        return hit;
    }

    void DruidAppears()
    {
        lastDruid = level;
        druid.Activate();
        sound.PlaySFX(Sound.SFX.Druid);
        riddle.AskQuestion();
        questionText.text = riddle.question;
        for (int i = 0; i < druidButtons.Length; i++)
            druidButtons[i].SetAttack(riddle.answer[i], string.Empty, AttackButton.Type.Normal);
        turn = Turn.DruidRiddle;
        nextButtonObject.SetActive(false);
        AnswerVisibility(true);
    }

    /// <summary>
    /// An answer that moves the turn to OpponentAttacked sends the druid away itself; any other
    /// leaves the turn at Start, so Next gives the player's turn.
    /// </summary>
    public void SelectAnswer(int n)
    {
        AnswerVisibility(false);
        riddle.AnswerQuestion(n);
        questionText.text = riddle.response;
        if (turn != Turn.OpponentAttacked)
        {
            druid.Inactivate();
            turn = Turn.Start;
        }
        if (!Defeats())
            WaitForNext(turn);
    }

    /// <summary>
    /// A side whose patience or reputation is gone is defeated, the player first: the run ends, or
    /// the next troll comes at once. True when either happened.
    /// </summary>
    bool Defeats()
    {
        if (player.patience.health == 0 || player.rep.health == 0)
        {
            sound.PlayJingle(Sound.SFX.Defeat);
            questionText.text += "\n\nYou have been defeated.";
            WaitForNext(Turn.End);
            return true;
        }
        if (opponent.patience.health == 0 || opponent.rep.health == 0)
        {
            sound.PlayJingle(Sound.SFX.Victory);
            level++;
            NewTroll(questionText.text + "\n\nYou have defeated the " + trollNames[(int)trollType] + "!\n\n");
            return true;
        }
        return false;
    }

    /// <summary>
    /// Takes amount off the bar, or restores it where amount is negative; returns what came off.
    /// </summary>
    int Change(Health bar, int amount)
    {
        if (amount > 0)
        {
            bar.Damage(amount);
            return bar.lastDamage;
        }
        if (amount < 0)
            bar.Boost(-amount);
        return 0;
    }

    /// <summary>
    /// A random entry of the list where it has entries, else the single string.
    /// </summary>
    string Say(string line, List<string> lines)
    {
        return lines.Count > 0 ? lines[Random.Range(0, lines.Count)] : line;
    }
}
