/*
 * Builds the battle's starting data the first time Unity calls Start. It loads the attack button
 * prefab, calls Repeat on seven support objects, allocates the inventory and button arrays, sets
 * the slide vectors and cached waits, creates four attack and four druid buttons, and hides the
 * answer text. It then fills startMessages and eleven attack pools with fixed entries, plus the
 * single SJWListAttack. The arrays are new objects each time this runs, but the lists are only
 * appended to, so their contents and indexes follow the order of the Add calls. Scene.Build
 * assigns the support objects used here before any frame runs.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Battle : MonoBehaviour {

    /// <summary>
    /// Runs once before the first frame. It builds every array, vector, delay and attack pool used
    /// later in the battle, so none of them exist before this method has run.
    /// </summary>
    void Start() {
        // Resources.Load returns null when nothing is found at this path. Because the load happens
        // before the button loops below, the prefab is already assigned when
        // InitializeAttackButton and InitializeDruidButton run.
        buttonObject = Resources.Load<GameObject>("Prefabs/Menu/AttackButton");

        // Repeat is called on each of these objects before any menu or button setup.
        sorcerer.Repeat();
        // Repeat runs on the sorcerer first, then the bard, then the five necromancers. The druid
        // and ranger supports that Scene.BuildBattle also creates get no Repeat call here.
        bard.Repeat();
        // Each necromancer is a separate field, necromancer0 to necromancer4, rather than an
        // array, so each needs its own call; a sixth would need its own field and its own line.
        necromancer0.Repeat();
        necromancer1.Repeat();
        necromancer2.Repeat();
        necromancer3.Repeat();
        necromancer4.Repeat();

        // Inventory
        playerAttacks = new Attack[7];
        // This length matches the four-pass loops below and the size of both button arrays. Change
        // all of them together.
        availableAttacks = new int[4];
        // There are four slots here and four in druidButtons. The loops below run index 0 to 3
        // over each of them.
        attackButtons = new AttackButton[4];
        // Slot i of druidButtons and slot i of attackButtons are both tied to the same index i by
        // the two loops below, so both arrays must stay four long.
        druidButtons = new AttackButton[4];
        // Both this array and attacksUsed have seven slots, one per entry of playerAttacks. Keep
        // the three lengths equal so an index valid in one is valid in the others.
        playerAttackClips = new AudioClip[7];
        // A new bool array starts all false, so every attack starts unused each time Start runs.
        attacksUsed = new bool[7];

        // Set Vectors
        defaultPosition = Vector2.left * 250f;
        // This works out to (-750, 0), three times the default offset.
        side = defaultPosition * 3;
        // These are (0, 560) and (0, -560), the same distance above and below.
        top = Vector2.up * 560;
        // top and down are 560 units up and 560 units down, so moving from one to the other spans
        // 1120 units, and their sum is (0, 0).
        down = Vector2.down * 560;

        // Set delays between menu transition functions
        transitionInterval = 1.25f;

        // Set up buttons
        for (int i = 0; i < 4; i++) {
            // Each index from 0 to 3 is passed once. The index is what ties a button to its slot
            // in the four-element arrays above.
            InitializeAttackButton(i);
        }
        // This is a separate loop over the same four indices, so every attack button is
        // initialised before any druid button.
        for (int i = 0; i < 4; i++) {
            // This loop starts again at 0 only after the attack loop has made all four of its
            // calls.
            InitializeDruidButton(i);
        }

        // Hide text on start
        AnswerVisibility(false);

        // Wait objects
        attackDelay = new WaitForSeconds(1f);
        // Each WaitForSeconds is created once here and stored, so coroutines can yield the same
        // object again instead of allocating a new one on every wait.
        smashDelay = new WaitForSeconds(1.85f);
        // The four waits in rising order are 0.35 s, 1 s, 1.85 s and 2.4 s. deathDelay is the
        // longest, 2.4 times attackDelay.
        deathDelay = new WaitForSeconds(2.4f);
        // This is the shortest delay. At 0.35 seconds it is under a third of the 1-second attack
        // delay.
        rangerDelay = new WaitForSeconds(0.35f);

        // Start messages
        startMessages.Add("\"I'm a straight, white male and I don't have any " +
            "more opportunities than anyone else I've met.\"");
        // Messages are appended in source order, so each one's index in startMessages depends on
        // where it sits in this sequence. Inserting or removing an entry shifts every index after
        // it.
        startMessages.Add("\"If he had been good-looking, you wouldn't " +
            "be complaining.\"");
        // Counting from this method's first Add, this is index 2 if startMessages held nothing
        // before. The first piece ends in a space, and without it the joined text would run "men"
        // straight into "when".
        startMessages.Add("\"Women can make exactly the same money as men " +
            "when they are exactly our equals, how about that?\"");
        // Index 3, joined from three pieces into one list entry.
        startMessages.Add("\"Women have the privilege of being safer and " +
            "more protected than men, but you still insist how bad " +
            "women have it when men have it worse.\"");
        // Index 4, two pieces joined into one entry.
        startMessages.Add("\"If you truly believe women have genuine issues " +
            "then why don't you try to name some.\"");
        // Index 5. The same words, split at the same place, are the troll line of the first
        // Begging the Question entry in defaultAttacks.
        startMessages.Add("\"Why are people pretending women are disadvantaged " +
            "when they are better off than anyone else?\"");
        // Index 6.
        startMessages.Add("\"If you think female privilege isn't real you're " +
            "the sexist.\"");
        // Index 7.
        startMessages.Add("\"It's the minorities that get all the " +
            "opportunities.\"");
        // Index 8, three pieces. Each piece but the last ends with a space so the words stay
        // apart.
        startMessages.Add("\"Many jobs require physical differences according " +
            "to gender. Men's brains are better in certain fields like " +
            "math or science. Women are needed to produce children.\"");
        // Index 9.
        startMessages.Add("\"I can't believe women can take the same actions " +
            "as men but automatically be considered the innocent party.\"");
        // Index 10, three pieces.
        startMessages.Add("\"Women don't have to take their careers seriously " +
            "because they can always marry someone who makes more money " +
            "than they do.\"");
        // Index 11.
        startMessages.Add("\"Why should minorities get support programs and " +
            "preferential treatment for college admissions?\"");
        // Index 12.
        startMessages.Add("\"Supporting feminism is just a strategy for " +
            "unattractive men to snag women.\"");
        // Index 13. The same three-piece text is the troll line of a Slippery Slope entry in
        // logicalAttacks, where it is written as one literal.
        startMessages.Add("\"Population growth is declining because feminists " +
            "are convincing women they shouldn't have babies. Now we'll " +
            "need immigrant labor for everything.\"");
        // Index 14. It is word for word the troll line of the first Slippery Slope entry in
        // logicalAttacks that uses 0.7 as its float.
        startMessages.Add("\"If we start letting anybody marry anybody else, " +
            "children will get confused about genders.\"");
        // Index 15. The same text is the troll line of the first Straw Man Argument entry in
        // defaultAttacks, though that copy splits it into two pieces instead of three.
        startMessages.Add("\"If a gay man asks me to marry him and I say no, " +
            "I'll be accused of being homophobic. So I'll have to marry " +
            "some dude even though I don't want to.\"");
        // Some of these opening lines also appear word for word as attack text in the pools below.
        startMessages.Add("\"They're taking our country away from us.\"");
        // Index 17; index 16 is the one-line entry added just above.
        startMessages.Add("\"Go make me a sandwich.\"");
        // Index 18, the second of two short one-line messages in a row.
        startMessages.Add("\"She should get back in the kitchen.\"");
        // Index 19.
        startMessages.Add("\"Why does she have long hair then? She should shave " +
            "her head if she doesn't want to perpetuate stereotypes.\"");
        // Index 20, three pieces.
        startMessages.Add("\"There are physiological differences between men " +
            "and women. Videogames need characters with strength so men " +
            "are the logical choice.\"");
        // Index 21, three pieces.
        startMessages.Add("\"Stop pretending like you're minority is " +
            "overlooked because the fact is that there's so many biases " +
            "in you're favor.\"");
        // Index 22, three pieces.
        startMessages.Add("\"Equality? Women get into everything for free, " +
            "especially on weekends. And we have to pay you if we have " +
            "kids and get a divorce.\"");
        // Index 23.
        startMessages.Add("\"I guess ignorance is bliss. Guys are expected to " +
            "buy women drinks and dinners FOR FREE.\"");
        // Index 24.
        startMessages.Add("\"If you think complaining about the way people " +
            "treat you is going to change anything, you're sadly mistaken.\"");
        // Index 25. It is word for word the troll line of the Appeal to Emotion entry in
        // logicalAttacks.
        startMessages.Add("\"Is nobody concerned about the destruction of " +
            "modern marriage?\"");
        startMessages.Add("\"Don't tell me men and women should be equal. I've" +
            " never seen a female firefighter in my life.\"");
        // Index 27.
        startMessages.Add("\"Homosexuality is just a bad life decision, like " +
            "overeating or murder.\"");
        // Index 28. It is the same text as the troll line of a Victim Blaming entry near the end
        // of personalAttacks.
        startMessages.Add("\"You wouldn't be a target if you stopped reacting " +
            "to every insult.\"");
        // Index 29.
        startMessages.Add("\"You don't hear me complaining. That's because I " +
            "have a spine.\"");
        // Index 30.
        startMessages.Add("\"The human body can prevent pregnancy when it's " +
            "actually legitimate rape.\"");
        // Indexes 31 to 34 are four messages in a row, each written as a single literal or a short
        // pair.
        startMessages.Add("\"I'm not racist but...\"");
        startMessages.Add("\"Poverty is just a state of mind.\"");
        startMessages.Add("\"If you're poor, stop being poor.\"");
        startMessages.Add("\"If you don't have enough money, just get a " +
            "better job.\"");
        // Index 35.
        startMessages.Add("\"If they'd go back to their own country, we'd solve " +
            "the unemployment problem.\"");
        // Index 36.
        startMessages.Add("\"It doesn't matter what she thinks because she's " +
            "not a real gamer.\"");
        // Index 37.
        startMessages.Add("\"We'd be better off if they just deported all " +
            "of them.\"");
        // Index 38. Its first sentence matches the opening of a defaultAttacks Appeal to Pity
        // troll line, but the endings differ, so the two strings are not equal.
        startMessages.Add("\"I'm white and I get attacked all the time because " +
            "of my race. It's not that bad.\"");
        // Index 39, joined from three pieces.
        startMessages.Add("\"You do realize that everyone has the same " +
            "opportunities and they're only preventing themselves from " +
            "realizing their dreams by saying otherwise, right?\"");
        // Index 40.
        startMessages.Add("\"She's only famous because she's so hot.\"");
        // Index 41.
        startMessages.Add("\"Men are constantly getting killed in videogames " +
            "but if anything happens to women you throw a fit.\"");
        // Index 42, three pieces.
        startMessages.Add("\"Nobody complains that every classic book has a " +
            "male protagonist. Why shouldn't that be the way things " +
            "are here?\"");
        // Index 43.
        startMessages.Add("\"Why can't we just talk about videogames without " +
            "talking about sexism?\"");
        // Index 44, three pieces.
        startMessages.Add("\"If anything, there should be more male " +
            "protagonists in games to reflect the fact that mostly men " +
            "play videogames.\"");
        // Index 45.
        startMessages.Add("\"She should go make her own videogames instead of " +
            "trying to ruin ours.\"");
        // Index 46.
        startMessages.Add("\"The reason I play videogames is to escape all " +
            "this political correctness.\"");
        // Index 47. It is word for word the troll line of the Dismissal entry that comes just
        // before the list-form Denial entry in personalAttacks.
        startMessages.Add("\"I'll never understand the misguided outrage of " +
            "self-elected feminists.\"");
        // Index 48.
        startMessages.Add("\"I know lots of girl gamers who don't care that they " +
            "can't play games as girl characters.\"");
        // Index 49.
        startMessages.Add("\"Women only talk about harassment using language " +
            "borrowed from radical feminists.\"");
        // Index 50.
        startMessages.Add("\"Girls don't get bullied as much as boys in high " +
            "school so now they blow everything out of proportion online.\"");
        // Index 51.
        startMessages.Add("\"Trans people are to humans what trans fats are to " +
            "food.\"");
        // Index 52, a single literal.
        startMessages.Add("\"It's rare that rape causes a pregnancy anyway.\"");
        // Index 53, a single literal.
        startMessages.Add("\"Why do lazy people need the right to vote anyway?\"");
        // Index 54, three pieces.
        startMessages.Add("\"Ever hear of separation of church and state? The " +
            "government needs to stop promoting the religion of " +
            "secularism.\"");
        // Index 55. It is word for word the troll line of the third Proof by Assertion entry in
        // defaultAttacks.
        startMessages.Add("\"We already ended racism like 40 years ago.\"");
        // Index 56.
        startMessages.Add("\"Why would anyone want to be a male feminist and " +
            "support the women trying to destroy all men?\"");
        // Index 57.
        startMessages.Add("\"It's just that my logic-oriented male brain can't " +
            "resist taking charge of your failed movement for equality.\"");
        // Index 58, three pieces.
        startMessages.Add("\"You say the rich should have to pay their share " +
            "but you never tell poor folks to stop doing things that that " +
            "make them poor.\"");
        // Index 59, three pieces.
        startMessages.Add("\"Women have very low self-esteem by nature. " +
            "That's why they're so desperate to make up stories so " +
            "people will listen to them.\"");
        // Index 60, joined from four pieces; only index 69 uses more.
        startMessages.Add("\"Isn't it telling that there aren't other religious " +
            "groups trying to murder everyone around them? And don't " +
            "even bother bringing up the Crusades because that happened " +
            "over 2000 years ago.\"");
        // Index 61, three pieces.
        startMessages.Add("\"Wage gap? There are laws that say women can't be " +
            "paid less than men. A company wouldn't risk doing something " +
            "illegal.\"");
        // Index 62.
        startMessages.Add("\"We improved their way of life. I mean, we gave " +
            "them casinos!\"");
        startMessages.Add("\"All the things feminists rant about are entirely " +
            "made up. Like when has there even been a \"patriarchy?\"");
        // Index 64.
        startMessages.Add("\"How can someone champion feminism when they're " +
            "not even a real woman?\"");
        // Index 65, a single literal.
        startMessages.Add("\"Mental illness is only a social construct.\"");
        // Index 66. It and index 67 follow one template and differ in a single word.
        startMessages.Add("\"Why are we indulging transgender people when " +
            "it's clearly a case of mental illness?\"");
        // Index 67, the second message of that pair.
        startMessages.Add("\"Why are we indulging homosexuals when it's " +
            "clearly a case of mental illness?\"");
        // Index 68.
        startMessages.Add("\"Of course you'll find examples of inequality if " +
            "you're spending every waking moment LOOKING for it.\"");
        // Index 69, the only message here joined from five pieces.
        startMessages.Add("\"They're the ones immigrating to my country so " +
            "they're the ones that need to make an effort to integrate " +
            "into society. Me understanding their culture would be " +
            "pointless when it's way more efficient to just assimilate " +
            "ours.\"");
        // Index 70.
        startMessages.Add("\"Why should the rest of us have to participate " +
            "in the delusion of your false self-image.\"");
        // Index 71, three pieces.
        startMessages.Add("\"If members of your religion suicide bombs people, " +
            "don't expect me to be civil. It's not prejudice; it's " +
            "self-preservation. Perfectly rational.\"");
        // Index 72.
        startMessages.Add("\"Maybe if he tried to not look so much like a " +
            "criminal he'd still be alive.\"");
        // Index 73, three pieces.
        startMessages.Add("\"An easier way to solve the overcrowded prison " +
            "problem would be to just put the death penalty back in " +
            "effect.\"");
        // Index 74.
        startMessages.Add("\"If people can't control the other members of their " +
            "religion, they don't deserve to have one.\"");
        // Index 75.
        startMessages.Add("\"You should go make your own videogame about " +
            "social issues then.\"");
        // Index 76, three pieces.
        startMessages.Add("\"Why should I have to pay 90% income taxes to keep " +
            "supporting losers who don't take responsibilities for " +
            "themselves?\"");
        // Index 77.
        startMessages.Add("\"Glad I grew up when people didn't feel like we were " +
            "entitled to anything free!\"");
        // Index 78, three pieces.
        startMessages.Add("\"The only reason women are complaining about " +
            "harassment is because their hormones make them too sensitive " +
            "and irrational.\"");
        // Index 79.
        startMessages.Add("\"There wouldn't be a gender gap if women worked " +
            "harder.\"");
        // Index 80.
        startMessages.Add("\"Men built the internet, not to mention the rest of " +
            "civilization. They deserve to control it.\"");
        // Index 81 and the last message. This method adds 82 entries in all, so on a list that
        // started empty the valid indexes run from 0 to 81.
        startMessages.Add("\"Women lie about \"abuse\" and \"harassment\".\"");

        // Personal Attack Lists
        SJWListAttack = new Attack("'Circulate a list of Social Justice Warriors in journalism'", 0, 0, 1f, 0, 0,
            "\n\"Most/All of site is horrible. Avoid.\"",
            "You are Confused.",
            "You are Confused.");
        // Default Attacks
        defaultAttacks.Add(new Attack("Reincarnation", 0, 0, 0.65f, 0, -15,
            "A new username appears!",
            "\"Why can't you own up to your actions?\"",
            "This one sounds suspiciously similar to the last one."));
        // Every pool below uses the same constructor pattern: a name, two ints, a float, two more
        // ints, then three texts. The texts are the line the troll says, followed by two possible
        // outcome lines.
        defaultAttacks.Add(new Attack("CAPS LOCKED", 5, 0, 0.85f, 0, 0,
            "\"DO YOU BELIEVE WHAT I'M SAYING NOW?\"",
            "Oh great, now the party's really getting started.",
            "Cruise control for cool."));
        // This is the first of five Burden of Proof entries in defaultAttacks. All five pass 8, 0,
        // 0.65, 0, 0, so only their texts tell them apart.
        defaultAttacks.Add(new Attack("Burden of Proof", 8, 0, 0.65f, 0, 0,
            "\"But can you prove that's true?\"",
            "You start explaining from the beginning yet again.",
            "Let's start over from the beginning."));
        // Several entries share the name "Burden of Proof" and the same numbers, and differ only
        // in their text. Each is still its own list element.
        defaultAttacks.Add(new Attack("Burden of Proof", 8, 0, 0.65f, 0, 0,
            "\"Prove it.\"",
            "It's going to be a long night. Your patience frays a little around the edges.",
            "You're going to need a lot more coffee."));
        // Shares both outcome texts with the "Prove it." entry just above; only the troll line
        // changes.
        defaultAttacks.Add(new Attack("Burden of Proof", 8, 0, 0.65f, 0, 0,
            "\"Three hours later and I've yet to be proved wrong.\"",
            "It's going to be a long night. Your patience frays a little around the edges.",
            "You're going to need a lot more coffee."));
        // Fourth Burden of Proof entry, with the same numbers as the other four.
        defaultAttacks.Add(new Attack("Burden of Proof", 8, 0, 0.65f, 0, 0,
            "\"You still haven't proven to me that anything you say is true.\"",
            "You begin to doubt there will ever be enough proof.",
            "How much proof is enough proof?"));
        // Last of the five Burden of Proof entries in defaultAttacks. Its outcome texts are its
        // own, unlike the two entries before it, which share theirs.
        defaultAttacks.Add(new Attack("Burden of Proof", 8, 0, 0.65f, 0, 0,
            "\"It's not my job to educate you.\"",
            "Whose is it?",
            "\"How am I supposed to understand your argument if you won't explain it?\""));
        // The two Argument by Repetition entries both pass 8, 0, 0.6, 0, 0.
        defaultAttacks.Add(new Attack("Argument by Repetition", 8, 0, 0.6f, 0, 0,
            "\"Like I said...\"",
            "Not again!",
            "Is this the sixth time or the seventh?"));
        // Second and last Argument by Repetition entry; its troll line is the longer restatement
        // form.
        defaultAttacks.Add(new Attack("Argument by Repetition", 8, 0, 0.6f, 0, 0,
            "\"I don't think you're understanding my point. What I'm trying to say is...\"",
            "Correct, not understanding it. But no amount of repetition will fix that.",
            "Here we go again!"));
        // The fifth argument is non-zero only in some entries: here, in the Denial group and in a
        // few later pools. Most attacks pass 0.
        defaultAttacks.Add(new Attack("Proof by Assertion", 10, 0, 0.6f, -6, 0,
            "\"There's no issue with inequality here. I wish people would stop saying there is.\"",
            "Someone should let all those people know their problems aren't real.",
            "\"Until the people being marginalized agree that there isn't a problem, there is a problem.\""));
        // It uses the same numbers as the Proof by Assertion entry above it (10, 0, 0.6, -6, 0)
        // and the same first outcome text, but under a different name.
        defaultAttacks.Add(new Attack("Deny Everything!", 10, 0, 0.6f, -6, 0,
            "\"It's not abuse. It's just strong criticism.\"",
            "Someone should let all those people know their problems aren't real.",
            "It's pretty difficult to mistake one for the other."));
        // First of eight Denial entries in defaultAttacks. All eight pass -12 as the fifth
        // argument, the lowest fifth value in this method, while their first numbers run from 5 to
        // 7.
        defaultAttacks.Add(new Attack("Denial", 5, 0, 0.8f, -12, 0,
            "\"I'm not sexist but...\"",
            "\"Then why do you have to keep telling people you aren't?\"",
            "\"The best way to keep people from thinking you're sexist is to stop saying sexist things.\""));
        // Identical numbers to the entry above (5, 0, 0.8, -12, 0). The troll and outcome texts
        // follow the same template with one word swapped.
        defaultAttacks.Add(new Attack("Denial", 5, 0, 0.8f, -12, 0,
            "\"I'm not homophobic but...\"",
            "\"Then why do you have to keep telling people you aren't?\"",
            "\"The best way to keep people from thinking you're homophobic is to stop saying homophobic things.\""));
        // Third Denial entry with 5, 0, 0.8, -12, 0. Its first outcome is the same question as the
        // two entries above.
        defaultAttacks.Add(new Attack("Denial", 5, 0, 0.8f, -12, 0,
            "\"I'm not a racist but...\"",
            "\"Then why do you have to keep telling people you aren't?\"",
            "\"The best way to keep people from thinking you're racist is to stop saying racist things.\""));
        // Last Denial entry with the float 0.8. Its second outcome is the same as the entry just
        // above.
        defaultAttacks.Add(new Attack("Denial", 5, 0, 0.8f, -12, 0,
            "\"Demanding a white president doesn't make me a racist; it's the American way.\"",
            "\"Are you telling me a country is incapable of being governed by someone of a different skin color or gender?\"",
            "\"The best way to keep people from thinking you're racist is to stop saying racist things.\""));
        // From here the Denial entries drop the float to 0.75. This one has 6 as its first number,
        // and the next three have 7.
        defaultAttacks.Add(new Attack("Denial", 6, 0, 0.75f, -12, 0,
            "\"I'm not racist. I just don't want them letting terrorists immigrate here.\"",
            "\"'Terrorist' is not an ethnicity or race.\"",
            "\"Terrorism is not particular to any one race, religion, culture, or ethnicity.\""));
        // First of three anti-anti entries that share 7, 0, 0.75, -12, 0 and one template, with
        // one word changed in each.
        defaultAttacks.Add(new Attack("Denial", 7, 0, 0.75f, -12, 0,
            "\"I'm not racist. I'm anti-anti-racist. I just want people to stop telling people they're racist.\"",
            "\"It would take a whole lot less words to just stop being racist.\"",
            "\"People will stop telling you you're racist when you stop making racist comments.\""));
        // Second of the three template entries with 7, 0, 0.75, -12, 0.
        defaultAttacks.Add(new Attack("Denial", 7, 0, 0.75f, -12, 0,
            "\"I'm not a misogynist. I'm an anti-anti-misogynist. I just want people to stop telling people they're misogynistic.\"",
            "\"It would take a whole lot less words to just stop being misogynistic.\"",
            "\"People will stop telling you you're misogynistic when you stop making misogynistic comments.\""));
        // Last of the eight Denial entries in defaultAttacks.
        defaultAttacks.Add(new Attack("Denial", 7, 0, 0.75f, -12, 0,
            "\"I'm not transphobic. I'm anti-anti-transphobic. I just want people to stop telling people they're transphobic.\"",
            "\"It would take a whole lot less words to just stop being transphobic.\"",
            "\"People will stop telling you you're transphobic when you stop making transphobic comments.\""));
        // Second Deny Everything! entry. Unlike the first, it has 5 and 0.8, but it keeps -6 as
        // its fifth argument.
        defaultAttacks.Add(new Attack("Deny Everything!", 5, 0, 0.8f, -6, 0,
            "\"I don't see any issue here.\"",
            "\"Isn't it enough that thousands of other people are upset?\"",
            "\"You're not the one who gets to decide there's not a problem.\""));
        // Plead the First passes 10, 0, 0.6, 0, 0. It is the only entry with that name.
        defaultAttacks.Add(new Attack("Plead the First", 10, 0, 0.6f, 0, 0,
            "\"Stop trampling all over my First Amendment rights.\"",
            "\"That just keeps the government from silencing you. The rest of us still think you should shut up.\"",
            "\"That doesn't entitle you to what you think it does.\""));
        // Same name as the earlier Proof by Assertion entry, but with 5, 0.8 and 0 in place of 10,
        // 0.6 and -6.
        defaultAttacks.Add(new Attack("Proof by Assertion", 5, 0, 0.8f, 0, 0,
            "\"You can't expect women to accurately report gender inequality. They're biased.\"",
            "How could that even make sense to someone?",
            "Who could be better equipped to identify the problem than the marginalized people?"));
        // First of nine Argument by Dismissal entries in defaultAttacks. It has 5 as its first
        // number, and the other eight all have 7.
        defaultAttacks.Add(new Attack("Argument by Dismissal", 5, 0, 0.8f, 0, 0,
            "\"I'm getting real tired of you people.\"",
            "\"What do you mean 'you people'?\"",
            "So sorry to inconvenience you."));
        // Third Proof by Assertion entry; its troll line equals startMessages index 55.
        defaultAttacks.Add(new Attack("Proof by Assertion", 5, 0, 0.8f, 0, 0,
            "\"We already ended racism like 40 years ago.\"",
            "\"The whole planet stopped judging people by the color of their skin in the 1970s?\"",
            "\"What do you call all the violence and hate that's happening today then?\""));
        // First Argument by Dismissal entry with 7, 0, 0.8, 0, 0, the numbers the rest of that
        // group repeats.
        defaultAttacks.Add(new Attack("Argument by Dismissal", 7, 0, 0.8f, 0, 0,
            "\"Learn to take a joke!\"",
            "\"Learn to take criticism about your offensive joke!\"",
            "\"Jokes don't always need to be at someone else's expense.\""));
        // This entry and the "Speaking for the Victims" entry further down use identical lines of
        // text, but the two have different names.
        defaultAttacks.Add(new Attack("Argument by Dismissal", 7, 0, 0.8f, 0, 0,
            "\"Actually, what I said wasn't offensive at all.\"",
            "\"Of course you weren't offended by it, only everyone else!\"",
            "\"If it offended people, therefore it is offensive.\""));
        // One of the Argument by Dismissal entries with 7, 0, 0.8, 0, 0.
        defaultAttacks.Add(new Attack("Argument by Dismissal", 7, 0, 0.8f, 0, 0,
            "\"Of course you present facts that support your narrative.\"",
            "Are there any other kind?",
            "\"What facts am I supposed to present? If the facts support my narrative, perhaps my narrative is correct?\""));
        defaultAttacks.Add(new Attack("Argument by Dismissal", 7, 0, 0.8f, 0, 0,
            "\"Why does it make you so mad that women can't have everything men have?\"",
            "\"Why wouldn't it?!\"",
            "\"Would you be complacent if things were reversed?\""));
        defaultAttacks.Add(new Attack("Argument by Dismissal", 7, 0, 0.8f, 0, 0,
            "\"You already have the right to work and the right to vote. What more could you possibly want?\"",
            "\"How about equal pay, equal rights, and equal representation in the work force for starters?\"",
            "\"Would you be satisfied with only those two things?\""));
        defaultAttacks.Add(new Attack("Argument by Dismissal", 7, 0, 0.8f, 0, 0,
            "\"People are being overly sensitive about racism. If they laughed it off, we'd be beyond racism by now.\"",
            "\"Laughing at racism isn't going to do anything to end it.\"",
            "\"Racism is a serious issue that causes major problems in people's lives.\""));
        defaultAttacks.Add(new Attack("Argument by Dismissal", 7, 0, 0.8f, 0, 0,
            "\"Women can do things that men can't do. Like babies.\"",
            "\"Are you saying women should be satisfied with just making babies and ignore the other stuff in life?\"",
            "\"I didn't realize how upset men were to be deprived of their right to pregnancy. Perhaps by the time modern science can accomodate your needs women will have reached parity with men in every other aspect of society too.\""));
        // Last of the nine Argument by Dismissal entries in defaultAttacks.
        defaultAttacks.Add(new Attack("Argument by Dismissal", 7, 0, 0.8f, 0, 0,
            "\"If you feel so oppressed in our country, I'd be happy to send you back to your own country.\"",
            "\"Not everyone in this country shares your values.\"",
            "\"The solution to oppression cannot be to go somewhere it doesn't exist until we make that place a reality.\""));
        // First of five Faulty Generalization entries in a row, all 5, 0, 0.8, 0, 0. This one and
        // the next share their first outcome, as does a later Faulty Generalization entry near the
        // end of the list.
        defaultAttacks.Add(new Attack("Faulty Generalization", 5, 0, 0.8f, 0, 0,
            "\"I'm a woman and I've never been harassed. It's really not a problem.\"",
            "\"One data point isn't statistically significant!\"",
            "\"How many women would it take before it became a problem?\""));
        // Shares its first outcome with the entry above. The troll line follows the same template
        // with a different group named.
        defaultAttacks.Add(new Attack("Faulty Generalization", 5, 0, 0.8f, 0, 0,
            "\"I'm a minority and I've never felt marginalized. It's really not a problem.\"",
            "\"One data point isn't statistically significant!\"",
            "\"How many people would it take before it became a problem?\""));
        defaultAttacks.Add(new Attack("Faulty Generalization", 5, 0, 0.8f, 0, 0,
            "\"I get death threats all the time. They're not a big deal.\"",
            "\"Only the person whose life is threatened gets to say how serious it is.\"",
            "\"You're free to determine how much your life is worth to you but not other people's lives.\""));
        // Fourth Faulty Generalization entry, with 5, 0, 0.8, 0, 0 like its neighbours.
        defaultAttacks.Add(new Attack("Faulty Generalization", 5, 0, 0.8f, 0, 0,
            "\"Why don't poor people just get a job?\"",
            "If only it were that easy!",
            "\"Have you never had trouble getting a job in your life? In that case you're extremely fortunate compared to everyone else!\""));
        // Last of the five consecutive Faulty Generalization entries.
        defaultAttacks.Add(new Attack("Faulty Generalization", 5, 0, 0.8f, 0, 0,
            "\"Quit speaking for everyone. I know many people who don't consider that word to be offensive.\"",
            "\"Therefore you and they get to speak for everyone instead? I speak for myself being offended.\"",
            "\"The existence of people who are not offended by a slur does not negate the existence of people who ARE offended.\""));
        // The two Affirming the Consequent entries share 5, 0, 0.8, 0, 0.
        defaultAttacks.Add(new Attack("Affirming the Consequent", 5, 0, 0.8f, 0, 0,
            "\"Internet searches for 'misogyny' didn't start until 2012 so clearly there was no problem before then.\"",
            "\"Misogynists have been around a lot longer than the internet.\"",
            "\"If that's true, then racism must not have existed before 1998 either.\""));
        defaultAttacks.Add(new Attack("Affirming the Consequent", 5, 0, 0.8f, 0, 0,
            "\"If anything, police should detain minorities more than they do. They commit all the crimes.\"",
            "\"Racial profiling is what's creating the problem in the first place!\"",
            "\"Or could it be that more minorities are being arrested for crimes AS A RESULT of racial profiling?\""));
        // Wall of Text is the only entry with this name. It passes 8, 0, 0.6, 0, 0.
        defaultAttacks.Add(new Attack("Wall of Text", 8, 0, 0.6f, 0, 0,
            "\"When did the world get to the place where when you try to express your opinion and have a rational discussion about your beliefs, you're attacked and demonized for being the only one willing to give a damn about the important things that need to be done to fix society and...\"",
            "You can't believe you read the whole thing.",
            "There's no way you're going to read all that."));
        // First of five Appeal to Pity entries, all 8, 0, 0.6, 0, 0. This one and the next two
        // share both outcome texts.
        defaultAttacks.Add(new Attack("Appeal to Pity", 8, 0, 0.6f, 0, 0,
            "\"I got bullied as a kid so I know it's not as bad as they say.\"",
            "\"How do you know other people haven't experienced much worse than you?\"",
            "\"Your personal experience doesn't invalidate other people's problems.\""));
        // Second of the three Appeal to Pity entries that share both outcome texts.
        defaultAttacks.Add(new Attack("Appeal to Pity", 8, 0, 0.6f, 0, 0,
            "\"I've had it worse than her and I'm not complaining.\"",
            "\"How do you know other people haven't experienced much worse than you?\"",
            "\"Your personal experience doesn't invalidate other people's problems.\""));
        // Third entry sharing those outcomes. Its troll line starts like startMessages index 38
        // but ends differently.
        defaultAttacks.Add(new Attack("Appeal to Pity", 8, 0, 0.6f, 0, 0,
            "\"I'm white and I get attacked all the time because of my race. You don't see me complaining about it.\"",
            "\"How do you know other people haven't experienced much worse than you?\"",
            "\"Your personal experience doesn't invalidate other people's problems.\""));
        // Fourth Appeal to Pity entry, with outcome texts of its own.
        defaultAttacks.Add(new Attack("Appeal to Pity", 8, 0, 0.6f, 0, 0,
            "\"Allowing equality is discrimination against my religious beliefs.\"",
            "Hate isn't an officially recognized religion.",
            "\"Your freedoms don't get to supercede other people's freedoms.\""));
        // Last Appeal to Pity entry in defaultAttacks.
        defaultAttacks.Add(new Attack("Appeal to Pity", 8, 0, 0.6f, 0, 0,
            "\"You are telling the people who are trying to stop evil that they're committing hate crimes. Really helpful.\"",
            "\"Isn't evil just a vague, poorly defined binary label? How do you 'stop evil'? Holy water?\"",
            "\"What have you done to make the world a safe place today?\""));
        // Its 15 is the largest first number in defaultAttacks. The troll line matches
        // startMessages index 15, though it is split at a different place.
        defaultAttacks.Add(new Attack("Straw Man Argument", 15, 0, 0.6f, 0, 0,
            "\"If a gay man asks me to marry him and I say no, I'll be accused of being " +
            "homophobic. So I'll have to marry some dude even though I don't want to.\"",
            "Why would he even want to marry you?",
            "That's... incredibly, unbelievably absurd."));
        // Second Straw Man Argument entry, with 12 rather than 15 as its first number. Its troll
        // line is joined from three pieces.
        defaultAttacks.Add(new Attack("Straw Man Argument", 12, 0, 0.6f, 0, 0,
            "\"Everybody agrees murder is wrong but who actually thinks you can " +
            "educate people to stop murdering? You're not going to educate racism " +
            "away either.\"",
            "That's some incredibly obtuse logic.",
            "\"Education, understanding, and empathy can solve more than you think.\""));
        // First of six defaultAttacks entries with a nonzero second number. All six pass 6 first
        // and 4 second. The troll line matches startMessages index 5.
        defaultAttacks.Add(new Attack("Begging the Question", 6, 4, 0.6f, 0, 0,
            "\"Why are people pretending women are disadvantaged " +
            "when they are better off than anyone else?\"",
            "Pretending?",
            "\"You're saying women aren't the victims of inequality, but the perpetrators?\""));
        // Second Begging the Question entry with 6, 4, 0.6, 0, 0.
        defaultAttacks.Add(new Attack("Begging the Question", 6, 4, 0.6f, 0, 0,
            "\"Why do you hate men so much?\"",
            "\"What hate? Asking them to acknowledge women as equals?\"",
            "\"Demanding equal representation and pay doesn't take anything away from men.\""));
        // Same template as the entry above, with a different group named in each text.
        defaultAttacks.Add(new Attack("Begging the Question", 6, 4, 0.6f, 0, 0,
            "\"Why do you hate white people so much?\"",
            "\"What hate? Asking them to acknowledge the economic and social disparities between racial communities?\"",
            "\"Demanding equal representation and opportunity doesn't take anything away from white people.\""));
        // Begging the Question again, but with 8, 0, 0.7. Entries with the same name do not have
        // to share numbers.
        defaultAttacks.Add(new Attack("Begging the Question", 8, 0, 0.7f, 0, 0,
            "\"Casting a black actor as a white character ruins the plot of the movie for everyone.\"",
            "\"What about all the ethnic roles that are cast as white actors?\"",
            "\"What percentage of movies star white actors already? A huge number?\""));
        // The last three Begging the Question entries all use 5, 0, 0.8, 0, 0.
        defaultAttacks.Add(new Attack("Begging the Question", 5, 0, 0.8f, 0, 0,
            "\"Five years ago people didn't even know what the word 'misogyny' meant because nobody actually hates women.\"",
            "\"Lexical ignorance doesn't invalidate people's hurtful actions or excuse them.\"",
            "\"That's why it's important for victims to share their stories. People can't fix the problem they don't know.\""));
        // Second of the three Begging the Question entries with 5, 0, 0.8.
        defaultAttacks.Add(new Attack("Begging the Question", 5, 0, 0.8f, 0, 0,
            "\"If you didn't want to be poor, you should have worked harder.\"",
            "\"It seems like you don't understand how much hard work is involved in just surviving when you're poor.\"",
            "\"You're assuming that hard work automatically exempts you from poverty.\""));
        // Last Begging the Question entry in defaultAttacks.
        defaultAttacks.Add(new Attack("Begging the Question", 5, 0, 0.8f, 0, 0,
            "\"If they'd spent some time developing valuable life skills, they wouldn't be poor now anyway.\"",
            "\"What valuable life skills gave you the money for that college degree?\"",
            "\"You're assuming that there's enough jobs to accomodate every laborer.\""));
        // The two Appeal to Common Practice entries share 6, 4, 0.6 and their first outcome text.
        defaultAttacks.Add(new Attack("Appeal to Common Practice", 6, 4, 0.6f, 0, 0,
            "\"Women are sexist too.\"",
            "\"And that makes it okay?\"",
            "\"That just underscores the need to work these biased beliefs out of society.\""));
        // Second Appeal to Common Practice entry; only its troll line and second outcome differ
        // from the one above.
        defaultAttacks.Add(new Attack("Appeal to Common Practice", 6, 4, 0.6f, 0, 0,
            "\"Minorities are just as racist.\"",
            "\"And that makes it okay?\"",
            "\"That just underscores the need to work together to eliminate racism from society.\""));
        // Appeal to Ridicule is the sixth and last defaultAttacks entry with 4 as its second
        // number.
        defaultAttacks.Add(new Attack("Appeal to Ridicule", 6, 4, 0.6f, 0, 0,
            "\"The idea that you're going to fix inequality by complaining about it online is laughable.\"",
            "You don't see anyone laughing.",
            "The more people become aware of the problems, the more people will endeavor to fix them."));
        // The three Speaking for the Victims entries start here. The first two pass 6, 0, 0.7.
        defaultAttacks.Add(new Attack("Speaking for the Victims", 6, 0, 0.7f, 0, 0,
            "\"It's not like online harassment is hurting anybody.\"",
            "\"I doubt the harassed would agree.\"",
            "\"What about the people living in fear after receiving death threats, rape threats, and having their personal info shared online?\""));
        // Same numbers as the entry above, 6, 0, 0.7, 0, 0.
        defaultAttacks.Add(new Attack("Speaking for the Victims", 6, 0, 0.7f, 0, 0,
            "\"A lot of people like being in abusive relationships, you know. That's why it's called a 'love-hate relationship'.\"",
            "\"That is not at all how people use that phrase.\"",
            "\"You don't get to decide what kind of relationship a person should have to endure.\""));
        // Besides the identical texts, its numbers 7, 0, 0.8, 0, 0 also match that Argument by
        // Dismissal entry, so the two entries differ only in name.
        defaultAttacks.Add(new Attack("Speaking for the Victims", 7, 0, 0.8f, 0, 0,
            "\"Actually, what I said wasn't offensive at all.\"",
            "\"Of course you weren't offended by it, only everyone else!\"",
            "\"If it offended people, therefore it is offensive.\""));
        // First of five Appeal to Tradition entries. All use 0.7, and all but one have 6 as their
        // first number.
        defaultAttacks.Add(new Attack("Appeal to Tradition", 6, 0, 0.7f, 0, 0,
            "\"This is just the way things have always been.\"",
            "\"If the world never changed, we'd be eating raw meat and clubbing each other with rocks.\"",
            "\"Maybe it's time to make a change for the better.\""));
        defaultAttacks.Add(new Attack("Appeal to Tradition", 6, 0, 0.7f, 0, 0,
            "\"Men and women are never going to be equals because they're biologically different.\"",
            "\"Maybe it's time to put that belief to the test.\"",
            "\"The differences between us aren't an insurmountable divide.\""));
        // The one Appeal to Tradition entry with 10 as its first number.
        defaultAttacks.Add(new Attack("Appeal to Tradition", 10, 0, 0.7f, 0, 0,
            "\"What incentive is there to change a system that already works great for me?\"",
            "\"Not wanting everyone else around you to suffer?\"",
            "The selfishness is strong with this one."));
        defaultAttacks.Add(new Attack("Appeal to Tradition", 6, 0, 0.7f, 0, 0,
            "\"Millions of years of evolution made men dominant to women. Good luck undoing that.\"",
            "\"Are you not capable of functioning above an animal level?\"",
            "\"Evolution also gave us higher brain functions. Use them.\""));
        // Both outcome slots hold the same question, so either outcome reads the same.
        defaultAttacks.Add(new Attack("Appeal to Tradition", 6, 0, 0.7f, 0, 0,
            "\"Employers hire men because they're more reliable.\"",
            "\"Can this assertion be supported with evidence?\"",
            "\"Can this assertion be supported with evidence?\""));
        // Unraveling the Conspiracy is the only entry with this name. It passes 6, 0, 0.8.
        defaultAttacks.Add(new Attack("Unraveling the Conspiracy", 6, 0, 0.8f, 0, 0,
            "\"They want to take our guns away so they can complete the plan to oppress us.\"",
            "\"How's a gun going to keep you from being oppressed by thoughts and ideas?\"",
            "\"Do you really need a gun to defend yourself from someone else's beliefs?\""));
        // The troll line matches startMessages index 0. Its first outcome matches the first two
        // Faulty Generalization entries above.
        defaultAttacks.Add(new Attack("Faulty Generalization", 6, 0, 0.8f, 0, 0,
            "\"I'm a straight, white male and I don't have any more opportunities than anyone else I've met.\"",
            "\"One data point isn't statistically significant!\"",
            "\"Have you tried speaking to people from different racial, cultural, geographic, and economic backgrounds to learn what their lives are like?\""));
        // The reply text here begins with "YYour", and it is displayed exactly as written.
        defaultAttacks.Add(new Attack("Argument From Authority", 6, 0, 0.75f, 0, 0,
            "\"I'm a woman and I've never been denied opportunities because of my gender.\"",
            "\"You're very fortunate. But others aren't as lucky.\"",
            "\"YYour personal experiences don't invalidate those of other people.\""));
        // The 69th and last Add to defaultAttacks in this method.
        defaultAttacks.Add(new Attack("False Balance Fallacy", 6, 0, 0.75f, 0, 0,
            "\"Why aren't both sides of the issue being given equal coverage?\"",
            "\"That would require both sides of the issue being equal.\"",
            "\"Not all issues are perfectly balanced with equal evidence on either side.\""));
        // Personal
        personalAttacks.Add(new Attack("Ad Hominem", 8, 5, 0.7f, 0, 0,
            "\"Maybe if you were smarter you'd get it.\"",
            "\"Maybe if you were smarter you could make a point without insulting someone.\"",
            "\"I doubt you're burdened with an excess of education either.\""));
        // Second Ad Hominem entry. personalAttacks has 15 entries with this name, and all but one
        // have a nonzero second number.
        personalAttacks.Add(new Attack("Ad Hominem", 5, 5, 0.6f, 0, 0,
            "\"I understand why people say not to bother trying to have a logical conversation with you.\"",
            "There's logic and then there's 'logic'.",
            "Sadly, it takes two logical people to have a logical conversation."));
        // This entry and the next two share 8, 8, 0.6, 0, 0.
        personalAttacks.Add(new Attack("Ad Hominem", 8, 8, 0.6f, 0, 0,
            "\"You should try not to get so emotional about it.\"",
            "\"You wouldn't like me when I'm emotional.\"",
            "It's hard not to get emotional about acts of hate."));
        // The second outcome repeats the entry above word for word.
        personalAttacks.Add(new Attack("Ad Hominem", 8, 8, 0.6f, 0, 0,
            "\"No need to get hysterical.\"",
            "\"I thought I was the calm, logical one.\"",
            "It's hard not to get emotional about acts of hate."));
        // Third entry with 8, 8, 0.6.
        personalAttacks.Add(new Attack("Ad Hominem", 8, 8, 0.6f, 0, 0,
            "\"You must really hate freedom of speech.\"",
            "\"The government can't make you stop talking so it's all up to me now.\"",
            "Some speech is worth a lot less than others."));
        // This entry and the next differ only by one word in the troll line; their numbers and
        // both outcomes match.
        personalAttacks.Add(new Attack("Ad Hominem", 5, 8, 0.75f, 0, 0,
            "\"Exactly what a fascist would say.\"",
            "What...? How...?",
            "Not even going to dignify that with a response."));
        // Twin of the entry above, with 5, 8, 0.75, 0, 0.
        personalAttacks.Add(new Attack("Ad Hominem", 5, 8, 0.75f, 0, 0,
            "\"Exactly what a socialist would say.\"",
            "What...? How...?",
            "Not even going to dignify that with a response."));
        // 0.9 is the highest float in personalAttacks, and this is its only Ad Hominem entry with
        // 0 as the second number.
        personalAttacks.Add(new Attack("Ad Hominem", 5, 0, 0.9f, 0, 0,
            "\"Did I hurt your feelings? Do you need me to call you a waaambulance?\"",
            "Very mature.",
            "Not even going to dignify that with a response."));
        // From here on the Ad Hominem entries use 5, 5, 0.75 until the last one.
        personalAttacks.Add(new Attack("Ad Hominem", 5, 5, 0.75f, 0, 0,
            "\"You would say that, wouldn't you?\"",
            "\"I'm saying it right now!\"",
            "\"Well, yes. I would say it. I just did, in fact.\""));
        personalAttacks.Add(new Attack("Ad Hominem", 5, 5, 0.75f, 0, 0,
            "\"Anyone with neon hair doesn't have anything to say worth listening to.\"",
            "\"Are you talking to me?\"",
            "\"Surely you don't mean me.\""));
        personalAttacks.Add(new Attack("Ad Hominem", 5, 5, 0.75f, 0, 0,
            "\"Why is everyone that disagrees with me such a psychopath?\"",
            "\"From your perspective is there anyone who isn't?\"",
            "\"That depends. Is the only criteria for being a psychopath that someone disagrees with you?\""));
        // Same 5, 5, 0.75 numbers as its neighbours.
        personalAttacks.Add(new Attack("Ad Hominem", 5, 5, 0.75f, 0, 0,
            "\"Why is everyone that disagrees with me so retarded?\"",
            "\"...\"",
            "Where to begin with this one..."));
        // Its second outcome repeats one used by three other Ad Hominem entries in this pool.
        personalAttacks.Add(new Attack("Ad Hominem", 5, 5, 0.75f, 0, 0,
            "\"You sound like an idiot and if you think really hard, you may even discover why.\"",
            "\"That's the best response to my argument you can muster?\"",
            "Not even going to dignify that with a response."));
        // Second-to-last Ad Hominem entry in personalAttacks.
        personalAttacks.Add(new Attack("Ad Hominem", 5, 5, 0.75f, 0, 0,
            "\"You're clearly a delusional lunatic.\"",
            "\"How many of those do you meet in a day?\"",
            "There's just no winning here."));
        // Same numbers as the first personal entry, 8, 5, 0.7, and the last Ad Hominem entry in
        // this pool.
        personalAttacks.Add(new Attack("Ad Hominem", 8, 5, 0.7f, 0, 0,
            "\"You're only upset because your hormones make you irrational.\"",
            "\"My body doesn't have anything to do with this issue.\"",
            "\"But I'm the only rational one in this argument.\""));
        // Three Dismissal entries in a row share 5, 6, 0.6. The Appeal to Emotion and Appeal to
        // Pity entries nearby use the same numbers.
        personalAttacks.Add(new Attack("Dismissal", 5, 6, 0.6f, 0, 0,
            "\"Not this again.\"",
            "\"I said the same thing!\"",
            "There's just too much willful ignorance online."));
        // This entry and the next share their second outcome text.
        personalAttacks.Add(new Attack("Dismissal", 5, 6, 0.6f, 0, 0,
            "\"Just some narcissistic ego-maniacs looking for attention.\"",
            "\"It's so easy to ignore what others have to say.\"",
            "There's just too much hate online."));
        personalAttacks.Add(new Attack("Dismissal", 5, 6, 0.6f, 0, 0,
            "\"Your feminist whining isn't going to change my mind.\"",
            "\"If the facts won't change your mind, what will?\"",
            "There's just too much hate online."));
        // Appeal to Emotion uses the same 5, 6, 0.6 as the Dismissal entries before it.
        personalAttacks.Add(new Attack("Appeal to Emotion", 5, 6, 0.6f, 0, 0,
            "\"Stop trying to censor everything!\"",
            "\"People deserve not to be hurt by the things you say.\"",
            "\"It's impossible to censor your words. I only want to educate your mind.\""));
        // Dismissal with 5, 5, 0.65, a different float from the other Dismissal entries in this
        // pool.
        personalAttacks.Add(new Attack("Dismissal", 5, 5, 0.65f, 0, 0,
            "\"Everyone experiences harassment. Women are just too sensitive about it.\"",
            "\"And how could you possibly know how badly all women are harassed?\"",
            "\"I'd wager you haven't experienced the extreme level of harassment that many women get both online and offline.\""));
        // This entry and the next share 5, 5, 0.6.
        personalAttacks.Add(new Attack("Dismissal", 5, 5, 0.6f, 0, 0,
            "\"They should stop taking it so personally.\"",
            "How else does one take discrimination?",
            "Ignoring the problem isn't going to make it go away."));
        personalAttacks.Add(new Attack("Dismissal", 5, 5, 0.6f, 0, 0,
            "\"Why do people think they have the right not to be offended?\"",
            "\"Why do you think they don't?\"",
            "\"Don't we all deserve to live in a world without hate and discrimination?\""));
        // Appeal to Pity in this pool uses 5, 6, 0.6, unlike the 8, 0, 0.6 used by the default
        // entries with the same name.
        personalAttacks.Add(new Attack("Appeal to Pity", 5, 6, 0.6f, 0, 0,
            "\"Feminism has become knee-jerk misandry.\"",
            "What an incredible exaggeration!",
            "Women defending themselves is discrimination against men?"));
        // The first Victim Blaming entry in personalAttacks, with 6, 5, 0.75.
        personalAttacks.Add(new Attack("Victim Blaming", 6, 5, 0.75f, 0, 0,
            "\"Cry some more! See where that gets you.\"",
            "\"Just keep my mouth shut and hide?\"",
            "Staying silent doesn't seem to get us anywhere either."));
        personalAttacks.Add(new Attack("Dismissal", 5, 5, 0.7f, 0, 0,
            "\"Pitying the victim isn't going to make the problem go away.\"",
            "Standing up for the victims will!",
            "Educating their transgressors will though."));
        // It shares its second outcome text with the Dismissal entry that follows.
        personalAttacks.Add(new Attack("Victim Blaming", 5, 5, 0.7f, 0, 0,
            "\"They should learn to stand up for themselves instead of wallowing in self-pity.\"",
            "\"Some people do nothing but stand up for themselves all day, every day.\"",
            "Every person should be willing to stand up for their fellow human beings and support them."));
        // The troll line is startMessages index 47.
        personalAttacks.Add(new Attack("Dismissal", 5, 5, 0.7f, 0, 0,
            "\"I'll never understand the misguided outrage of self-elected feminists.\"",
            "\"You don't think the outrage is justified?\"",
            "Every person should be willing to stand up for their fellow human beings and support them."));
        // This is the list overload of the constructor. It takes one list for the troll's lines
        // and one list for each of the two outcomes. Single strings elsewhere supply exactly one
        // option per slot.
        personalAttacks.Add(new Attack("Denial", 4, 0, 0.7f, -3, 0,
            new List<string>() {
                "\"I was only being racist ironically.\"",
                "\"I was only being sexist ironically.\"",
                "\"It's not offensive. It's just a joke!\""
            },
            new List<string>() {
            "There's no justification for it."
            },
            new List<string>() {
                "Is that supposed to make it better somehow?"
            }));
        // Two pieces are joined into one troll line. It uses 6, 0, 0.65 like the next entry.
        personalAttacks.Add(new Attack("Victim Blaming", 6, 0, 0.65f, 0, 0,
            "\"If you want to be a woman in the videogames industry without getting hate mail, " +
            "just do your job instead of being a feminist activist.\"",
            "\"Just keep quiet and support the status quo?\"",
            "\"It's their right to share their perspectives and demand equal representation.\""));
        // Its first outcome is the same short question used by a later Victim Blaming entry in
        // this pool.
        personalAttacks.Add(new Attack("Victim Blaming", 6, 0, 0.65f, 0, 0,
            "\"Complaining about abuse is just going to get you more abuse. Don't you understand?\"",
            "\"Have you no empathy?\"",
            "\"Nobody should be discouraging victims from speaking about their experiences.\""));
        // 2 as the second number appears in no other entry in this method.
        personalAttacks.Add(new Attack("Lexical Ignorance", 6, 2, 0.65f, 0, 0,
            "\"Again you're trying to use words and definitions to manipulate me.\"",
            "\"How? By speaking to you with words used properly in sentences?\"",
            "Maybe these words have just been wasted."));
        // Apologetic Blame is the only entry with this name, with 6, 4, 0.75.
        personalAttacks.Add(new Attack("Apologetic Blame", 6, 4, 0.75f, 0, 0,
            "\"I'm sorry you were offended.\"",
            "\"I'm sorry you were offensive.\"",
            "\"It's not really an apology if you claim you've done nothing wrong.\""));
        // The lists here have different lengths: four troll lines, two outcomes in the first slot
        // and one in the second.
        personalAttacks.Add(new Attack("Victim Blaming", 6, 0, 0.65f, 0, 0,
            new List<string>() {
                "\"If she didn't want to get raped, she shouldn't have dressed like that.\"",
                "\"If she didn't want to get raped, she shouldn't have been walking around at night.\"",
                "\"If he didn't want to get shot, he shouldn't have dressed like that.\"",
                "\"If he didn't want to get shot, he shouldn't have been walking around at night.\""
            },
            new List<string>() {
                "Personal freedom shouldn't be limited by fear.",
                "Shouldn't we strive to live in a world where people can walk the streets without fear?"
            },
            new List<string>() {
                "Why is the burden on the victim and not the violator?"
            }));
        // Just Making Conversation passes 6, 0, 0.6, 0, 0.
        personalAttacks.Add(new Attack("Just Making Conversation", 6, 0, 0.6f, 0, 0,
            "\"I hate to condescend but...\"",
            "Then stop doing it!",
            "\"You keep saying that but it doesn't seem like you mean it.\""));
        // The troll line matches startMessages index 28. Its first outcome repeats the one from
        // the "Complaining about abuse" entry above.
        personalAttacks.Add(new Attack("Victim Blaming", 6, 0, 0.65f, 0, 0,
            "\"You wouldn't be a target if you stopped reacting to every insult.\"",
            "\"Have you no empathy?\"",
            "\"Nobody should be discouraging victims from defending themselves.\""));
        // The two Vague Threats entries share 6, 0, 0.7, 0, 0.
        personalAttacks.Add(new Attack("Vague Threats", 6, 0, 0.7f, 0, 0,
            "\"Your day of reckoning approaches, Loathesome One.\"",
            "You spray your drink all over the computer screen.",
            "\"Who? Me?\""));
        // Second Vague Threats entry, same numbers as the one above.
        personalAttacks.Add(new Attack("Vague Threats", 6, 0, 0.7f, 0, 0,
            "\"You're all Puppets of Tyranny and it's about time someone cut the strings.\"",
            "\"Is that a threat or what?\"",
            "It's impossible to discern what any of it means."));
        // The last personal entry is in list form, with two troll lines and one text in each other
        // list. Its first outcome repeats the first Vague Threats entry, and it brings
        // personalAttacks to 38 entries here.
        personalAttacks.Add(new Attack("Logic", 6, 0, 0.7f, 0, 0,
            new List<string>() {
                "\"If you're all about inclusiveness and equality, why can't you be inclusive to racists?\"",
                "\"If you're all about inclusiveness and equality, why can't you be inclusive to misogynists?\""
            },
            new List<string>() {
                "You spray your drink all over the computer screen."
            },
            new List<string>() {
                "\"How would one welcome into a community people who actively hate and torment half of that community?\""
            }));
        // Logical
        logicalAttacks.Add(new Attack("False Dilemma", 6, 0, 0.8f, 0, 0,
            "\"Either we put an end to feminist privilege or live in a world where " +
            "you can't criticize a woman without being condemned.\"",
            "What...? How...?",
            "Maybe if there weren't a million other possible outcomes."));
        // The only Appeal to Widespread Belief entry, with 8, 0, 0.7.
        logicalAttacks.Add(new Attack("Appeal to Widespread Belief", 8, 0, 0.7f, 0, 0,
            "\"Everybody knows that...\"",
            "Everybody saying a thing won't make it true.",
            "Maybe every ignorant person knows it."));
        // Two Argument by Dismissal entries with 6 as their first number come next. They differ in
        // float, 0.7 here and 0.8 in the next.
        logicalAttacks.Add(new Attack("Argument by Dismissal", 6, 0, 0.7f, 0, 0,
            "\"If you don't like it, move somewhere else.\"",
            "\"Maybe YOU should move somewhere else.\"",
            "If only a place existed where there was no ignorance."));
        // Second Argument by Dismissal entry in logicalAttacks.
        logicalAttacks.Add(new Attack("Argument by Dismissal", 6, 0, 0.8f, 0, 0,
            "\"We've reached peak feminism. People are starting to realize it's not important.\"",
            "\"Equal treatment of women is just as important as it's always been.\"",
            "\"If anything, people are more engaged by feminist issues than ever before.\""));
        // First of seven Slippery Slope entries here, all with 10 as their first number. The first
        // four use 0.6 and the last three 0.7. The troll line is joined from two pieces.
        logicalAttacks.Add(new Attack("Slippery Slope", 10, 0, 0.6f, 0, 0,
            "\"They're undermining common decency which leads to a world where we don't " +
            "have values anymore. Do you want your children to grow up in anarchy?\"",
            "It's a struggle to keep the conversation on topic.",
            "That's an extreme leap of logic, if you can even call it that."));
        // Shares its second outcome with the entry above.
        logicalAttacks.Add(new Attack("Slippery Slope", 10, 0, 0.6f, 0, 0,
            "\"If these people succeed in destroying videogames, they'll move on to the rest of " +
            "society. They'll intimidate and oppress and ruin everything for everyone, not just us.\"",
            "Where do you even begin with this one?",
            "That's an extreme leap of logic, if you can even call it that."));
        // Appeal to Emotion sits among the Slippery Slope entries with the same 10, 0, 0.6. It has
        // the same second outcome as the two entries above, and its troll line is startMessages
        // index 25.
        logicalAttacks.Add(new Attack("Appeal to Emotion", 10, 0, 0.6f, 0, 0,
            "\"Is nobody concerned about the destruction of modern marriage?\"",
            "How does somebody else's marriage ruin yours?",
            "That's an extreme leap of logic, if you can even call it that."));
        // Third Slippery Slope entry, 10, 0, 0.6.
        logicalAttacks.Add(new Attack("Slippery Slope", 10, 0, 0.6f, 0, 0,
            "\"Do you really want to live in a world where everybody's the same?\"",
            "\"Not the same, but equals.\"",
            "\"Social equality won't lead to a loss of individuality. If anything, it promotes freedom of expression.\""));
        // The troll line equals startMessages index 13, here written as one literal.
        logicalAttacks.Add(new Attack("Slippery Slope", 10, 0, 0.6f, 0, 0,
            "\"Population growth is declining because feminists are convincing women they shouldn't have babies. Now we'll need immigrant labor for everything.\"",
            "What? And also, what?!",
            "\"I don't think you can prove that any of those things follow logically from the former.\""));
        // The first Slippery Slope entry with 0.7. Its troll line is startMessages index 14.
        logicalAttacks.Add(new Attack("Slippery Slope", 10, 0, 0.7f, 0, 0,
            "\"If we start letting anybody marry anybody else, children will get confused about genders.\"",
            "\"Yeah, they might start thinking that everyone had equal rights or something.\"",
            "The confusing thing about genders is why there are such unequal expectations and rights between them."));
        // Second of the three Slippery Slope entries with 10, 0, 0.7.
        logicalAttacks.Add(new Attack("Slippery Slope", 10, 0, 0.7f, 0, 0,
            "\"If marriage isn't just for a man and a woman, we may as well allow marrying animals.\"",
            "\"Are you equating homosexuals to animals?\"",
            "\"It's a pretty huge leap from two consenting humans marrying to cross-species relations.\""));
        // The last of the seven Slippery Slope entries in logicalAttacks.
        logicalAttacks.Add(new Attack("Slippery Slope", 10, 0, 0.7f, 0, 0,
            "\"First we let the young people support gay marriage. What's next, marrying your smart phone?\"",
            "\"Are you comparing a piece of plastic to the rights of a thinking, feeling human being?\"",
            "\"You must understand they are human beings like you. They have goals and feelings and want to be allowed to express them, same as you.\""));
        // The two Post Hoc Ergo Propter Hoc entries share 8, 0, 0.6.
        logicalAttacks.Add(new Attack("Post Hoc Ergo Propter Hoc", 8, 0, 0.6f, 0, 0,
            "\"That never happened until those people showed up, so it must be their fault.\"",
            "What...? How...?",
            "Correlation is not Causation!"));
        // Second Post Hoc entry, same numbers as the one above.
        logicalAttacks.Add(new Attack("Post Hoc Ergo Propter Hoc", 8, 0, 0.6f, 0, 0,
            "\"Murders have been on the rise ever since immigration laws were loosened.\"",
            "\"That doesn't prove those events are connected!\"",
            "\"Repeat after me. 'Correlation is not Causation.'\""));
        // Argument of Conversion passes 10, 0, 0.6.
        logicalAttacks.Add(new Attack("Argument of Conversion", 10, 0, 0.6f, 0, 0,
            "\"I used to think that when I was your age.\"",
            "What does age have to do with it?",
            "\"It's a shame you grew out of equality.\""));
        // 0.5 is the lowest float in logicalAttacks; only two scandal entries go as low anywhere
        // in this method.
        logicalAttacks.Add(new Attack("Grammar Nazi", 10, 0, 0.5f, 0, 0,
            "\"By the way, it's actually spelled 'censor'.\"",
            "Censure... Censor... Both would be nice.",
            "\"Nope, I still mean 'censure'.\""));
        // Three Anecdotal Fallacy entries share 8, 0, 0.6 and their first outcome.
        logicalAttacks.Add(new Attack("Anecdotal Fallacy", 8, 0, 0.6f, 0, 0,
            "\"If that were true, I'd know about it.\"",
            "Your headache gets a little bigger.",
            "\"The one thing you don't seem to know is how little you know.\""));
        // Second of the three Anecdotal Fallacy entries.
        logicalAttacks.Add(new Attack("Anecdotal Fallacy", 8, 0, 0.6f, 0, 0,
            "\"I'd know about it if there was really a problem.\"",
            "Your headache gets a little bigger.",
            "\"Just because you haven't experienced it personally doesn't mean other people don't.\""));
        // Third Anecdotal Fallacy entry.
        logicalAttacks.Add(new Attack("Anecdotal Fallacy", 8, 0, 0.6f, 0, 0,
            "\"Everyone else has had the same opportunities as me.\"",
            "Your headache gets a little bigger.",
            "\"Your personal experiences don't apply to everyone in the world.\""));
        // Same name as five default entries, but with 6, 0, 0.8 instead of 8, 0, 0.65. Its
        // outcomes equal those of the default "Prove it." entry.
        logicalAttacks.Add(new Attack("Burden of Proof", 6, 0, 0.8f, 0, 0,
            "\"Prove it!\"",
            "It's going to be a long night. Your patience frays a little around the edges.",
            "You're going to need a lot more coffee."));
        // Same numbers and outcomes as the entry above.
        logicalAttacks.Add(new Attack("Burden of Proof", 6, 0, 0.8f, 0, 0,
            "\"Name seven examples.\"",
            "It's going to be a long night. Your patience frays a little around the edges.",
            "You're going to need a lot more coffee."));
        // Argument From Authority here uses 6, 0, 0.75; the next entry keeps 6 but uses 0.6.
        logicalAttacks.Add(new Attack("Argument From Authority", 6, 0, 0.75f, 0, 0,
            "\"I have a Master's degree you know.\"",
            "\"Strange how you were able to obtain one without learning how to have a civil discussion with people who have different opinions than yours.\".",
            "Your education doesn't invalidate other people's opinions."));
        logicalAttacks.Add(new Attack("Argument From Authority", 6, 0, 0.6f, 0, 0,
            "\"I took a sociology class so I think I know better.\"",
            "\"Only one?\".",
            "Some people spend their whole lives trying to educate themselves..."));
        // First of nine Fallacy of Relative Privation entries, all 6, 4, 0.6, 0, 0. They are the
        // only logicalAttacks entries with a nonzero second number.
        logicalAttacks.Add(new Attack("Fallacy of Relative Privation", 6, 4, 0.6f, 0, 0,
            "\"Why don't you care this much about war?\"",
            "\"Just because war exists doesn't mean inequality isn't also important.\"",
            "\"Addressing inequality and how we treat each other could actually have an impact on global conflict too!\""));
        logicalAttacks.Add(new Attack("Fallacy of Relative Privation", 6, 4, 0.6f, 0, 0,
            "\"Why don't you care this much about child neglect?\"",
            "\"Both issues are important!\"",
            "\"Addressing inequality and how we hurt each other directly relates to children's home life.\""));
        logicalAttacks.Add(new Attack("Fallacy of Relative Privation", 6, 4, 0.6f, 0, 0,
            "\"Why don't you care this much about animal cruelty?\"",
            "\"I can't care about the treatment of both humans and animals?\"",
            "\"Talking about how humans treat each other also relates to how we treat animals.\""));
        logicalAttacks.Add(new Attack("Fallacy of Relative Privation", 6, 4, 0.6f, 0, 0,
            "\"Why don't you care this much about homelessness?\"",
            "\"I care about the plight of all marginalized people.\"",
            "\"Solving social inequality is actually a big part of solving homelessness.\""));
        logicalAttacks.Add(new Attack("Fallacy of Relative Privation", 6, 4, 0.6f, 0, 0,
            "\"Why don't you care this much about world hunger?\"",
            "\"Aren't inequality and world hunger the exact same problem?\"",
            "\"Talking about inequality and racism is incredibly relevant to resource distribution.\""));
        // One of the nine Relative Privation entries with 6, 4, 0.6.
        logicalAttacks.Add(new Attack("Fallacy of Relative Privation", 6, 4, 0.6f, 0, 0,
            "\"Aren't there more important issues to be talking about?\"",
            "\"Other bad things in the world don't make this one less important.\"",
            "\"All injustices are equally important. We just happen to be talking about this one right now.\""));
        logicalAttacks.Add(new Attack("Fallacy of Relative Privation", 6, 4, 0.6f, 0, 0,
            "\"It infuriates me to hear feminists make 'end violence against women' campaigns while ignoring the fact that most victims of crime are men.\"",
            "\"It's not a contest. Bad things happen to a lot of people that shouldn't be ignored.\"",
            "\"It's not about which crimes are more important. All victims deserve support.\""));
        // This entry and the next share both outcome texts, and their troll lines follow one
        // template.
        logicalAttacks.Add(new Attack("Fallacy of Relative Privation", 6, 4, 0.6f, 0, 0,
            "\"If you really believed in human rights, you'd go to some country where they still have slavery and campaign there instead.\"",
            "\"Let's fix this problem today and another problem tomorrow.\"",
            "\"There are many injustices in the world. If only we could fix them all at once.\""));
        // Last of the nine Relative Privation entries.
        logicalAttacks.Add(new Attack("Fallacy of Relative Privation", 6, 4, 0.6f, 0, 0,
            "\"If you really believed in feminism, you'd go to some country where women really don't have rights and fix their problems instead.\"",
            "\"Let's fix this problem today and another problem tomorrow.\"",
            "\"There are many injustices in the world. If only we could fix them all at once.\""));
        // Faulty Generalization here uses 6, 0, 0.6, unlike the 5, 0, 0.8 of most default entries
        // with that name.
        logicalAttacks.Add(new Attack("Faulty Generalization", 6, 0, 0.6f, 0, 0,
            "\"I built my life one success at a time. Poor people should try harder to better themselves too.\"",
            "\"You're assuming they're not already trying.\"",
            "\"Not everyone has the same circumstances and opportunities.\""));
        // List form with five troll lines and one text in each of the other two lists.
        logicalAttacks.Add(new Attack("Perfect Solution Fallacy", 6, 0, 0.8f, 0, 0,
            new List<string>() {
                "\"Improving education isn't going to eliminate the wage gap, it's just a waste of money.\"",
                "\"Improving racial equality isn't going to magically end murder. It's pointless.\"",
                "\"Improving racial equality isn't going to magically end poverty. It's pointless.\"",
                "\"Improving education isn't going to eliminate poverty, it's just a waste of tax money.\"",
                "\"There's no way you're going to convince everybody to stop fighting.\""
                },
            new List<string>() {
                "\"You can't expect immediate solutions to any problem.\""
                },
            new List<string>() {
                "\"You can't achieve immediate results on global scales. Gradual, consistent progress should be the goal.\""
            }));
        // Four Denial entries here share 5, 0, 0.75, -3, 0 and their second outcome. They are the
        // only logicalAttacks entries with a negative fifth argument.
        logicalAttacks.Add(new Attack("Denial", 5, 0, 0.75f, -3, 0,
            "\"I'm not being racist. I'm just stating facts.\"",
            "When your facts are fabricated to support your racist views, it's a problem.",
            "Not facts. Misinformation."));
        // Second of the four Denial entries with -3 as the fifth argument.
        logicalAttacks.Add(new Attack("Denial", 5, 0, 0.75f, -3, 0,
            "\"I'm not being sexist. I'm just stating facts.\"",
            "When your facts are fabricated to support your sexist views, it's a problem.",
            "Not facts. Misinformation."));
        // Third of the four.
        logicalAttacks.Add(new Attack("Denial", 5, 0, 0.75f, -3, 0,
            "\"I'm not being transphobic. I'm just stating facts.\"",
            "When your facts are fabricated to support your transphobic views, it's a problem.",
            "Not facts. Misinformation."));
        // The last Denial entry. Only Slipping Down the Slope follows, which brings logicalAttacks
        // to 39 entries here.
        logicalAttacks.Add(new Attack("Denial", 5, 0, 0.75f, -3, 0,
            "\"I'm not being Islamophobic. I'm just stating facts.\"",
            "When your facts are fabricated to support your Islamophobic views, it's a problem.",
            "Not facts. Misinformation."));
        // This is one of the few pool entries with a positive fifth argument (2); the others use 0
        // or a negative value.
        logicalAttacks.Add(new Attack("Slipping Down the Slope", 8, 0, 0.7f, 2, 0,
            "\"What we need is separate facilities. Then they can use one and we can use the other and there's nothing to fight about anymore.\"",
            "So... separate but equal, huh?",
            "Those who refuse to learn history are doomed to relentlessly repeat it."));
        // Scandal
        scandalAttacks.Add(new Attack("Expertly Photoshopped Scandal", 5, 12, 0.8f, 0, 0,
            "\"This evidence clearly shows your real stance on these issues.\"",
            "It's so convincing that you almost believe it's real.",
            "There's no way anybody would believe that's real."));
        // The first scandal entry with 0 as its first number; six scandal entries have it.
        scandalAttacks.Add(new Attack("Decently Photoshopped Scandal", 0, 8, 0.7f, 0, 0,
            "\"This evidence clearly shows your real stance on these issues.\"",
            "You can't believe people actually think it's real.",
            "There's no way anybody would believe that's real."));
        // The three Photoshopped Scandal entries step down together: second numbers 12, 8, 5 and
        // floats 0.8, 0.7, 0.5.
        scandalAttacks.Add(new Attack("Poorly Photoshopped Scandal", 0, 5, 0.5f, 0, 0,
            "\"This evidence shows what you really think.\"",
            "You can't believe people actually think it's real.",
            "There's no way someone could think that's real."));
        // It shares 0.5 with the entry above, the lowest float used in this method.
        scandalAttacks.Add(new Attack("Serial Downvote", 5, 8, 0.5f, 0, 0,
            "Blue arrows rain from the skies.",
            "It's too bad a single number dictates the validity of your points.",
            "Your logic is stronger than any popularity contest."));
        // Its first number, 2, is used by no other entry in this method.
        scandalAttacks.Add(new Attack("Quoting Rumor As Fact", 2, 8, 0.8f, 0, 0,
            "\"Look what they've done now.\"",
            "But-- that never happened...",
            "Enough people independently debunk the rumors that it loses traction."));
        // List form with three troll lines. Its outcomes equal those of the paired Ad Hominem
        // entries in personalAttacks that use the same template.
        scandalAttacks.Add(new Attack("Ad Hominem", 5, 5, 0.75f, 0, 0,
            new List<string>() {
                "\"Spoken like a true fascist.\"",
                "\"Spoken like a true communist.\"",
                "\"Spoken like a true socialist.\""
            },
            new List<string>() {
                "What...? How...?"
            },
            new List<string>() {
                "Not even going to dignify that with a response."
            }));
        // The two Argument from Motive entries differ in every number: 5, 5, 0.75 here and 0, 8,
        // 0.6 below.
        scandalAttacks.Add(new Attack("Argument from Motive", 5, 5, 0.75f, 0, 0,
            "\"You're just agreeing with her to pick up chicks.\"",
            "How would that even work?",
            "Because the comments section is the perfect place to meet people?"));
        // Wild Accusations passes 0 first and 8 second.
        scandalAttacks.Add(new Attack("Wild Accusations", 0, 8, 0.75f, 0, 0,
            "\"Every word that comes out of your mouth is a lie.\"",
            "\"Can you provide evidence to refute anything I've said?\"",
            "\"Yet I've provided evidence supporting every claim.\""));
        scandalAttacks.Add(new Attack("Argument from Motive", 0, 8, 0.6f, 0, 0,
            "\"Another white knight desperate for female approval.\"",
            "\"Why would I care what strangers on the internet think of me?\"",
            "\"It's not about what people think of me. It's about how they deserve to be treated.\""));
        // Three Ad Hominem entries in a row share 5, 5, 0.75, 0, 0.
        scandalAttacks.Add(new Attack("Ad Hominem", 5, 5, 0.75f, 0, 0,
            "\"Great, another opinionated SJW ruining everybody's fun.\"",
            "\"If demeaning others is part of your fun, I'd be happy to spoil it.\"",
            "\"Surely there are ways to entertain yourself that aren't at someone else's expense.\""));
        scandalAttacks.Add(new Attack("Ad Hominem", 5, 5, 0.75f, 0, 0,
            "\"'Feminist' is just another word for 'sexist'.\"",
            "\"But their goal is to eliminate barriers to women, not disenfranchise men.\"",
            "\"Feminist beliefs tend to claim men and women are equally capable, not that one is inferior to the other.\""));
        scandalAttacks.Add(new Attack("Ad Hominem", 5, 5, 0.75f, 0, 0,
            "\"The only reason people become SJWs is out of shame that they are also bigots.\"",
            "Not so much ashamed of themselves as ashamed of other people in their vicinity.",
            "Is making the world a safe and cooperative place for all human beings so wrong?"));
        // The two Dismissal entries here also use 5, 5, 0.75.
        scandalAttacks.Add(new Attack("Dismissal", 5, 5, 0.75f, 0, 0,
            "\"Political correctness is destroying all intelligent discourse and replacing it with sycophants parroting propaganda.\"",
            "Not much chance of any intelligent discourse here.",
            "\"Logic and reason will determine who is correct and who is not.\""));
        scandalAttacks.Add(new Attack("Dismissal", 5, 5, 0.75f, 0, 0,
            "\"We live in a world where the person who gets the most offended gets to silence everybody else and have their way.\"",
            "If the victims got their justice, there wouldn't be this many problems still.",
            "\"These aren't arbitrary complaints, there's logical reasons why people are upset.\""));
        // The two Tu Quoque entries share 0, 10, 0.7. They follow one template, with the group and
        // the number word changed.
        scandalAttacks.Add(new Attack("Tu Quoque", 0, 10, 0.7f, 0, 0,
            "\"You made a misogynistic joke six years ago. Why should we listen to anything you have to say?\"",
            "\"You made a misogynistic joke six minutes ago!\"",
            "\"I hope both of us are better human beings in another six years too.\""));
        // Second Tu Quoque entry.
        scandalAttacks.Add(new Attack("Tu Quoque", 0, 10, 0.7f, 0, 0,
            "\"You made a racist joke eight years ago. Why should we listen to anything you have to say?\"",
            "\"You made a racist joke eight minutes ago!\"",
            "\"I hope both of us are better human beings in another eight years too.\""));
        // Hashtag Storm, with 10, 8, 0.6, is the only entry with that name.
        scandalAttacks.Add(new Attack("Hashtag Storm", 10, 8, 0.6f, 0, 0,
            "\"#ourmovement is #takingastand #againstyou and your #antagonism and #conspiracies #carpediem #thisendstoday #fighttothedeath\"",
            "The endless message alert keep you awake all night.",
            "Okay."));
        // Victim Blaming in scandalAttacks starts with 0.65 here; the entries after it use 0.7.
        scandalAttacks.Add(new Attack("Victim Blaming", 6, 0, 0.65f, 0, 0,
            "\"You're making a big deal out of nothing.\"",
            "\"Why do you get to decide what isn't a problem?\"",
            "Nobody should be discouraging victims from speaking about their experiences."));
        scandalAttacks.Add(new Attack("Victim Blaming", 6, 0, 0.7f, 0, 0,
            "\"If that really happened, why aren't they taking legal action? Maybe because they lied about the whole thing!\"",
            "\"Why are you so determined to disprove their story?\"",
            "\"If they disclosed that they'd taken legal action, would that even convince you?\""));
        // This entry and the next two share both outcome texts and 6, 0, 0.7.
        scandalAttacks.Add(new Attack("Victim Blaming", 6, 0, 0.7f, 0, 0,
            "\"Another professional victim crying wolf.\"",
            "Is it even worth arguing to convince them?",
            "\"What would convince you of the truth?\""));
        scandalAttacks.Add(new Attack("Victim Blaming", 6, 0, 0.7f, 0, 0,
            "\"I bet the whole thing was faked!\"",
            "Is it even worth arguing to convince them?",
            "\"What would convince you of the truth?\""));
        // Last of the three entries with matching outcomes.
        scandalAttacks.Add(new Attack("Victim Blaming", 6, 0, 0.7f, 0, 0,
            "\"Clearly staged to gain sympathy!\"",
            "Is it even worth arguing to convince them?",
            "\"What would convince you of the truth?\""));
        // The troll line is joined from three pieces.
        scandalAttacks.Add(new Attack("Dismissal", 6, 0, 0.7f, 0, 0,
            "\"Getting threatened on the internet is no big deal. If they showed " +
            "up at your house to kill you or something, that's different. But it's " +
            "not like words can kill you.\"",
            "Okay, only report it after you are dead. Got it.",
            "\"How do you suggest determining which one of hundreds of threats is the one that is real?\""));
        // Second Dismissal entry with 6, 0, 0.7.
        scandalAttacks.Add(new Attack("Dismissal", 6, 0, 0.7f, 0, 0,
            "\"At least 99% of these death threats aren't even serious.\"",
            "1% of 1000 death threats is still 10 serious threats...",
            "\"And you'd ignore that 1% along with the other ninety-nine?\""));
        scandalAttacks.Add(new Attack("Victim Blaming", 6, 0, 0.7f, 0, 0,
            "\"You're trying awfully hard to make people believe you're oppressed.\"",
            "Yes, while failing to understand what's so hard to believe.",
            "Yes, while wondering why we have to try so hard."));
        // One of three consecutive Victim Blaming entries with 6, 0, 0.7.
        scandalAttacks.Add(new Attack("Victim Blaming", 6, 0, 0.7f, 0, 0,
            "\"Your skin must be so thin people can tell what you had for lunch.\"",
            "\"Grow a thicker skin, eh? If yours is so thick why are my words upsetting you?\"",
            "You would have had lunch if you hadn't been so busy defending yourself online."));
        scandalAttacks.Add(new Attack("Victim Blaming", 6, 0, 0.7f, 0, 0,
            "\"They're not being blamed for anything they don't deserve to be blamed for.\"",
            "\"Why do you think they deserve your abuse?\"",
            "Who deserves that?"));
        // Paranoia closes scandalAttacks, which gets 28 entries here.
        scandalAttacks.Add(new Attack("Paranoia", 5, 6, 0.7f, 0, 0,
            "\"Maybe your whole identity is just a fabrication to make you look more trustworthy.\"",
            "\"That's a lot of effort to spend for no gain whatsoever.\"",
            "Who has time for that?"));
        // Rabid
        rabidAttacks.Add(new Attack("Crude Threats", 12, 0, 0.7f, 0, 0,
            "\"I'm going to ******* **** you, you **** *****.\"",
            "How could someone say that to another human being? Inconceivable!",
            "It's disturbing what people will say from behind the veil of anonymity."));
        // The three Crude Threats entries share 0.7 and both outcomes. Their first numbers are 12,
        // 10 and 15.
        rabidAttacks.Add(new Attack("Crude Threats", 10, 0, 0.7f, 0, 0,
            "\"I hope your house burns down.\"",
            "How could someone say that to another human being? Inconceivable!",
            "It's disturbing what people will say from behind the veil of anonymity."));
        // 15 is the largest first number among the three Crude Threats entries.
        rabidAttacks.Add(new Attack("Crude Threats", 15, 0, 0.7f, 0, 0,
            "\"I hope you get cancer.\"",
            "How could someone say that to another human being? Inconceivable!",
            "It's disturbing what people will say from behind the veil of anonymity."));
        // Hate Mail Campaign passes 10, 5, 0.6.
        rabidAttacks.Add(new Attack("Hate Mail Campaign", 10, 5, 0.6f, 0, 0,
            "\"Click here to let them know how you really feel.\"",
            "Your inbox runneth over.",
            "So that's why they invented spam filters."));
        // This entry passes a positive sixth argument (5). Most rabid and default entries pass 0
        // there.
        rabidAttacks.Add(new Attack("Rally An Army", 8, 10, 0.6f, 0, 5,
            new List<string>() {
                "\"Who's with me?\"",
                "\"We're the last hope to save the world from these feminists!\"",
                "\"It's up to us to hold the line against these manipulative, power-hungry women!\""
            },
            new List<string>() {
                "You're surrounded on all sides."
            },
            new List<string>() {
                "In no time they've turned on each other."
            }));
        // The rabid Ad Hominem entries vary: 8, 0, 0.75 here, then 5, 0, 0.8, then 5, 5, 0.75.
        rabidAttacks.Add(new Attack("Ad Hominem", 8, 0, 0.75f, 0, 0,
            "\"I don't know why I'm arguing with someone as stupid as you.\"",
            "Grrr.",
            "\"Then please just stop.\""));
        // Second rabid Ad Hominem entry.
        rabidAttacks.Add(new Attack("Ad Hominem", 5, 0, 0.8f, 0, 0,
            "\"You're probably fat and ugly too.\"",
            "The troll must be running out of real arguments...",
            "\"I'm sure you're just as beautiful on the outside as you are on the inside.\""));
        // Argument From Incredulity is the only entry with that name.
        rabidAttacks.Add(new Attack("Argument From Incredulity", 8, 0, 0.75f, 0, 0,
            "\"There's no way I'm going to believe that's true.\"",
            "Choosing not to believe doesn't make it false.",
            "Why even bother arguing with someone determined not to accept facts?"));
        // Third rabid Ad Hominem entry, 5, 5, 0.75.
        rabidAttacks.Add(new Attack("Ad Hominem", 5, 5, 0.75f, 0, 0,
            "\"You're the cancer that is killing society.\"",
            "\"It's that easy to destroy society?\"",
            "\"Me?\""));
        // Victim Blaming with 6, 0, 0.7, as in scandalAttacks.
        rabidAttacks.Add(new Attack("Victim Blaming", 6, 0, 0.7f, 0, 0,
            "\"If you didn't want to be a target, you shouldn't have spoken out against me.\"",
            "\"So I was 'asking for it', huh?\"",
            "\"What gives you the right?\""));
        // List form with nine troll lines, as many as Understanding and fewer only than Assuming
        // the Victim. Its 0.9 float appears elsewhere only in one personal Ad Hominem entry.
        rabidAttacks.Add(new Attack("Vague Foreshadowing", 4, 0, 0.9f, 0, 0,
            new List<string>() {
                "\"On January 14th, you'll all see.\"",
                "\"On February 29th, you'll all see.\"",
                "\"On May 11th, you'll all see.\"",
                "\"Next Wednesday, you'll all see.\"",
                "\"On November 2nd, everything will change.\"",
                "\"On March 9th, everything will change.\"",
                "\"On September 1st, all will be revealed.\"",
                "\"On February 14th, there's no going back.\"",
                "\"On April 22nd, there'll be no turning back.\""
            },
            new List<string>() {
                "This is getting ridiculous."
            },
            new List<string>() {
                "Okay."
            }));
        // Closes rabidAttacks at 12 entries here.
        rabidAttacks.Add(new Attack("Slippery Slope", 10, 0, 0.7f, 0, 0,
            "\"Activism is just a few steps away from becoming a Nazi.\"",
            "Whaaaaaat?",
            "Can't even begin to respond to this."));
        // Patiences
        patienceAttacks.Add(new Attack("Reveal Your Personal Info", 40, 0, 0.6f, 0, 0,
            new List<string>() {
                "\"Real name. Email. Address. Go to town, everybody.\"",
                "\"Does anyone care to know their home address?\"",
                "\"Here's a picture of your front door.\"",
                "\"If the information is publicly available, it's not illegal for me to compile and mass distribute it!\""
            },
            new List<string>() {
                "The horror.",
                "Time to move again.",
                "Back to the hotels."
            },
            new List<string>() {
                "Good thing malicious people aren't taking advantage of that.",
                "Good thing malicious people aren't taking advantage of that. Yet..."
            }));
        // Its first number is 30, below the 40 of the entry above. It is in list form with three,
        // two and two texts.
        patienceAttacks.Add(new Attack("Clerical Warfare", 30, 0, 0.65f, 0, 0,
            new List<string>() {
                "\"Enjoy this list of passwords on the house.\"",
                "\"Account info and passwords. Merry christmas, everyone.\"",
                "\"What's this? Bank account numbers? My pleasure.\""
            },
            new List<string>() {
                "The horror.",
                "Do new identities grow on trees?"
            },
            new List<string>() {
                "There may be no such thing as too secure but this time it was secure enough.",
                "Why does this keep happening?"
            }));
        // Rep Attacks
        repAttacks.Add(new Attack("Misinformation Campaign", 0, 40, 0.6f, 0, 0,
            new List<string>() {
                "\"Let me tell you the truth they don't want you to hear.\"",
                "\"I've uncovered a string of hidden misdeeds!\""
            },
            new List<string>() {
                "Suddenly everyone is an expert on your life. A life that's entirely made up."
            },
            new List<string>() {
                "Nobody believes this crackpot."
            }));
        // Summon Attacks
        summonAttacks.Add(new Attack("Summon Dark Forces", 0, 0, 1f, 0, 0,
            "The troll begins calling upon powerful malevolence from the depths of the web.",
            "You sense a fearsome presence turn its many eyes in your direction.",
            "You sense a fearsome presence turn its many eyes in your direction."));
        // The two entries before the last one pass all-zero ints and a float of 1f, and use the
        // same text in both outcome slots, so whichever outcome is picked reads the same.
        summonAttacks.Add(new Attack("Continue Summoning Dark Forces", 0, 0, 1f, 0, 0,
            "The troll performs the rituals of supplication to continue the summoning.",
            "The ground begins to tremble with the footsteps of approaching behemoths. They'll be here soon.",
            "The ground begins to tremble with the footsteps of approaching behemoths. They'll be here soon."));
        // At 80 and 80, these are the largest values in any pool.
        summonAttacks.Add(new Attack("Summon Dark Forces", 80, 80, 0.8f, 0, 0,
            "The horde rises from the shadowy depths.",
            "You're assaulted at every turn. It's impossible to defend against so many.",
            "A voice booms \"NOT YOUR PERSONAL ARMY!\" You're safe for another day."));
        // Organized Attacks
        organizedAttacks.Add(new Attack("Argument From Authority", 12, 0, 0.75f, 0, -4,
            "\"There are more women supporting us than against us.\"",
            "\"You have more than a billion women supporting you?\".",
            "\"Does their support exempt you from objectifying women?\""));
        // Several organized entries pass a negative sixth argument, from -4 to -10.
        organizedAttacks.Add(new Attack("Hashtag of Summoning", 15, 15, 0.8f, 0, -10,
            "With a single rune of summoning, the warlord calls hundrends of minions to battle.",
            "You suffer a multitude of jeers and jabs.",
            "You barely escape the horde unscathed."));
        // This entry and the next two share 5, 10, 0.8, 0, -10.
        organizedAttacks.Add(new Attack("Moral Self-Superiority", 5, 10, 0.8f, 0, -10,
            "\"I'm trying to uncover the truth that they want to bury.\"",
            "\"I hear they're having a sale on tin foil.\"",
            "\"What conspiracy? Why would there be a conspiracy?\""));
        // Second Moral Self-Superiority entry with 5, 10, 0.8.
        organizedAttacks.Add(new Attack("Moral Self-Superiority", 5, 10, 0.8f, 0, -10,
            "\"We're the last hope for truth and justice.\"",
            "\"Repeating the same thing over and over doesn't make it truth.\"",
            "\"Truth doesn't mean ignoring facts that don't support your narrative.\""));
        // Both outcomes equal those of the entry above.
        organizedAttacks.Add(new Attack("Moral Self-Superiority", 5, 10, 0.8f, 0, -10,
            "\"We terrify the enemy just by existing.\"",
            "\"Repeating the same thing over and over doesn't make it truth.\"",
            "\"Truth doesn't mean ignoring facts that don't support your narrative.\""));
        // These two entries use a float of 1f, the highest value found among the ordinary attack
        // pools.
        organizedAttacks.Add(new Attack("Moral Self-Superiority", 5, 4, 1f, 0, -5,
            "\"Our enemies are anti-freedom. That is why we are pro-freedom.\"",
            "\"What?\"",
            "\"What?\""));
        // Same numbers as the Moral Self-Superiority entry above, 5, 4, 1f, 0, -5.
        organizedAttacks.Add(new Attack("No Middle Ground", 5, 4, 1f, 0, -5,
            "\"You're either with us or against us.\"",
            "\"Is this one of those 'surrender or die' scenarios?\"",
            "\"What if I don't want to subscribe to either of those labels?\""));
        // The two Call to Battle entries and the two Extortion entries after them pass 0 as the
        // sixth argument. That leaves four of the fourteen organized entries at 0 there.
        organizedAttacks.Add(new Attack("Call to Battle", 10, 0, 0.8f, 0, 0,
            "\"We have to attack them with everything we've got. Holding back will only get more people hurt.\"",
            "\"Why do you have to attack anyone at all to achieve your goals?\"",
            "\"By its very definition, attacking people will hurt people...\""));
        // Second Call to Battle entry, 10, 0, 0.8.
        organizedAttacks.Add(new Attack("Call to Battle", 10, 0, 0.8f, 0, 0,
            "\"You're advancing your own agenda with weaponized appeals to humanity.\"",
            "\"Weaponized? Is thinking of your victims as people hurting your conscience?\"",
            "How could recognizing that we're all human be considered harmful unless it was undermining the belief that we are not all human?"));
        // Every argument and text matches the first Extortion entry in targetedAttacks, so the two
        // pools hold equal but separate Attack objects.
        organizedAttacks.Add(new Attack("Extortion", 10, 0, 0.8f, 0, 0,
            "\"Just give us what we want and we'll go away.\"",
            "\"Why can't you just leave me alone?!\"",
            "\"I'm not about to be bullied into surrender.\""));
        // Second Extortion entry; its texts are its own, not shared with targetedAttacks.
        organizedAttacks.Add(new Attack("Extortion", 10, 0, 0.8f, 0, 0,
            "\"Why won't you just simply supply us with the evidence we've requested?\"",
            "\"Why won't you just leave me alone?!\"",
            "You can't be expected to believe you'd be rid of them so easily."));
        // List form with seven troll lines, passing 10, 10, 0.7, 0, -10.
        organizedAttacks.Add(new Attack("Rallying Cry", 10, 10, 0.7f, 0, -10,
            new List<string>() {
                "\"Are you all going to let them take your rights away?\"",
                "\"Are you all going to stand by and let them destroy your country?\"",
                "\"If we don't stop them, they're going to ruin everything you love.\"",
                "\"If we don't stop them, they're going to rewrite the laws so only they have rights.\"",
                "\"We can't let them trample all over our rights.\"",
                "\"Do you care about the truth? I care about the truth.\"",
                "\"Do they even care about the truth? I care about the truth.\""
            },
            new List<string>() {
                "This is getting ridiculous."
            },
            new List<string>() {
                "It's too easy to manipulate people's fear of change."
            }));
        // This entry and "Assuming the Hero" are the only organized entries with a negative fifth
        // argument (-10).
        organizedAttacks.Add(new Attack("Assuming the Victim", 10, 10, 0.7f, -10, -5,
            new List<string>() {
                "\"They're taking all our rights away.\"",
                "\"They're destroying our community.\"",
                "\"They're ruining everything we love.\"",
                "\"They're rewriting the laws so only they have rights.\"",
                "\"They're trampling all over our rights.\"",
                "\"They're making it so we can't do or say anything without getting called misogynists.\"",
                "\"They're making it so we can't do or say anything without getting called racists.\"",
                "\"They don't want us to have free speech.\"",
                "\"They don't want us to have jobs.\"",
                "\"We're the oppressed underdogs, not them!\"",
                "\"Why am I getting singled out for being open and honest about my beliefs?\""
            },
            new List<string>() {
                "This is getting ridiculous."
            },
            new List<string>() {
                "How can they think that they're the victims here?",
                "Why would they even want the right to be offensive to others?"
            }));
        // Seven troll lines; the last repeats the tenth troll line of Assuming the Victim above.
        // With -10 as both its fifth and sixth arguments it is the only such entry, and it closes
        // organizedAttacks at 14 entries.
        organizedAttacks.Add(new Attack("Assuming the Hero", 10, 5, 0.7f, -10, -10,
            new List<string>() {
                "\"I wasn't going to get involved but then I saw that people's rights were being attacked and had to step in.\"",
                "\"I'm not going to let them trample all over you anymore.\"",
                "\"I'm going to put a stop to this by any means necessary.\"",
                "\"I'm going to root out this tyranny once and for all.\"",
                "\"I didn't want to get involved but they forced my hand.\"",
                "\"I'm going to uncover this vast conspiracy and show the world.\"",
                "\"We're the oppressed underdogs, not them!\""
            },
            new List<string>() {
                "This is getting ridiculous."
            },
            new List<string>() {
                "How could we be the bad guys in this situation?"
            }));
        // Targeted Attacks
        targetedAttacks.Add(new Attack("Map All Social Connections", 10, 5, 0.7f, 0, 3,
            new List<string>() {
                "\"Four months ago there was social contact between these two parties.\"",
                "\"This photo shows the two subjects eating a meal in the same restaurant.\"",
                "\"The targets were traveling through the same city within three days of one another.\"",
                "\"On July 17th, Target Bravo liked a photo of Subject Foxtrot's turkey sandwich.\"",
                "\"On August 12th, Target 'Circling Vulture' was standing three spaces away from Target 'Flightless Avian' in a group photo.\""
            },
            new List<string>() {
                "\"Who I speak to is none of your business.\"",
                "\"Who I'm friends with is none of your business.\"",
                "\"Who I eat lunch with is none of your business.\"",
                "\"Who I travel with is none of your business.\"",
                "\"My casual acquaintances are none of your business.\""
            },
            new List<string>() {
                "Is living under constant scrutiny the price to pay for expressing your beliefs now?",
                "Is this the new normal?",
                "Now there's a conspiracy hidden in every social media post?"
            }));
        // Its sixth argument, 5, is one of only three positive sixth values in this method, along
        // with Map All Social Connections' 3 and Rally An Army's 5.
        targetedAttacks.Add(new Attack("Harass Acquaintances", 5, 10, 0.7f, 0, 5,
            new List<string>() {
                "\"Do you really want to maintain a connection with a known liar and ego-maniac?\"",
                "\"I'd be all too happy to open your eyes to what a terrible person your friend is.\"",
                "\"Do you know this person? You do? Let me tell you the terrible truth about them.\"",
                "\"How can you stand to support a known liar and dishonest person?\"",
                "\"You're guilty by association!\""
            },
            new List<string>() {
                "\"Leave these people alone. They have nothing to do with this.\"",
                "While the stories aren't believable, loud noises still scare people away.",
                "While your friends won't abandon you, casual acquaintances slowly become scarce.",
                "Friendships become strained by constant harassment."
            },
            new List<string>() {
                "Is this the new normal?",
                "Of course they have no reason to believe a complete stranger.",
                "Of course they're not going to take the word of a maniacal stranger.",
                "It will take more than wild accusations to sabotage your life."
            }));
        // The two Distributed Denial of Everything entries both pass 15 and 0.8. They differ in
        // the second number, 0 here and 5 in the next.
        targetedAttacks.Add(new Attack("Distributed Denial of Everything", 15, 0, 0.8f, 0, 0,
            new List<string>() {
                "\"Execute Operation Huge Tsunami.\"",
                "\"Begin Operation Secret Attack.\"",
                "\"Execute Operation Fishbowl.\"",
                "\"Time to unleash Operation Cleaning The Gutters.\""
            },
            new List<string>() {
                "For some reason you can't access your email.",
                "For some reason your website is gone.",
                "For some reason your inbox is full of hate mail."
            },
            new List<string>() {
                "Your service provider calls to tell you they've blocked an attack."
            }));
        // Six texts in the first outcome list, the most of any entry in targetedAttacks.
        targetedAttacks.Add(new Attack("Distributed Denial of Everything", 15, 5, 0.8f, 0, 0,
            new List<string>() {
                "\"Execute Operation Awesome Code Name.\"",
                "\"Time to unleash Operation Sneak Attack.\"",
                "\"It's time to execute Operation Heist Movie.\"",
                "\"Execute Operation Figuratively When.\""
            },
            new List<string>() {
                "For some reason your passwords are all changed.",
                "For some reason your bank account is empty.",
                "For some reason your accounts are sending offensive messages to all your colleagues.",
                "For some reason your accounts have been banned.",
                "For some reason your computer is infected with malware.",
                "For some reason your website has been replaced with offensive images."
            },
            new List<string>() {
                "Your service provider calls to tell you they've detected unusual activity on your account."
            }));
        // Report and Repeat passes 10, 0, 0.8.
        targetedAttacks.Add(new Attack("Report and Repeat", 10, 0, 0.8f, 0, 0,
            "\"This user's content is offensive and should be removed.\"",
            "Your post has been deleted.",
            "Clearly not offensive at all. Better luck next time."));
        // Contact Your Employer passes 10, 5, 0.8.
        targetedAttacks.Add(new Attack("Contact Your Employer", 10, 5, 0.8f, 0, 0,
            "\"I'd be all too happy to open your eyes to what a terrible person your employee is.\"",
            "Your boss summons you into a meeting about a number of unusual phone calls.",
            "Good thing your boss has caller ID."));
        // Same arguments and texts as the organized Extortion entry with this troll line.
        targetedAttacks.Add(new Attack("Extortion", 10, 0, 0.8f, 0, 0,
            "\"Just give us what we want and we'll go away.\"",
            "\"Why can't you just leave me alone?!\"",
            "\"I'm not about to be bullied into surrender.\""));
        // The troll line is joined from two pieces. All three targeted Extortion entries pass 10,
        // 0, 0.8.
        targetedAttacks.Add(new Attack("Extortion", 10, 0, 0.8f, 0, 0,
            "\"If you'd just send me the copy of your birth certificate like I " +
            "politely asked, I'd stop pestering you all the time.\"",
            "\"Why would I possibly send you sensitive personal data?!\"",
            "That sounds more like the beginning of even more harassment, not the end."));
        // The troll line is joined from three pieces.
        targetedAttacks.Add(new Attack("Extortion", 10, 0, 0.8f, 0, 0,
            "\"Just send me a short video of your family with today's newspaper " +
            "to prove they exist and I'll kindly disprove these allegations that " +
            "they don't exist for you.\"",
            "\"Stay away from my family, you creep!\"",
            "\"But you're the one who's making the allegations in the first place!\""));
        // Appeal to Pity here uses 10, 4, 0.75; the next entry drops the second number to 0.
        targetedAttacks.Add(new Attack("Appeal to Pity", 10, 4, 0.75f, 0, 0,
            "\"I've been nothing but civil yet you meet all my polite requests " +
            "for information with hostility.\"",
            "\"You have no right to personal information about my life!\"",
            "Very polite, sending you thousands of civil requests for information 24/7."));
        // The last targeted entry, bringing targetedAttacks to 11 entries here.
        targetedAttacks.Add(new Attack("Appeal to Pity", 10, 0, 0.75f, 0, 0,
            "\"I don't know why you're forcing me to dig up this info about " +
            "your personal life for you when you could easily work with me " +
            "to disprove these accusations.\"",
            "\"You and everyone else have no right to personal information about my life!\"",
            "I have nothing to prove or disprove. Please stop harassing me."));
        // Reconcile attacks
        reconcileAttacks.Add(new Attack("Empathy", -2, -2, 1.00f, -2, -2,
            new List<string>() {
                "\"I can sort of understand why you have a problem with this.\"",
                "\"I can sort of see how this affects other people.\"",
                "\"I'm starting to kind of see why this makes you upset.\"",
                "\"I didn't think about it that way before.\"",
                "\"I guess we're not so different after all.\"",
                "\"Huh, I guess it's different for them.\"",
                "\"I guess other people might be affected by this.\"",
                "\"I'm starting to wonder if I only found those people so disturbing because I'd never met one. Would that feeling go away if I spent time around them?\""
            },
            new List<string>() {
                "It's a start.",
                "Finally some real progress.",
                "Identifying with each other is the first step.",
                "\"Maybe we aren't so different.\""
            },
            new List<string>() {
                ""
            }));
        // Tolerance uses the same -2, -2, 1.00, -2, -2 as Empathy above. The three reconcile
        // entries are the only ones in this method with a negative first or second number.
        reconcileAttacks.Add(new Attack("Tolerance", -2, -2, 1.00f, -2, -2,
            new List<string>() {
                "\"I don't agree with you but I'll listen to your side of the argument just for the hell of it.\"",
                "\"I can respect that this is important to you.\"",
                "\"I guess we're not so different after all.\"",
                "\"Fine, let's hear your side.\"",
                "\"Fine, what's your explanation then?\"",
                "\"I still don't agree but I respect that you care so much about this.\"",
                "\"Okay, let's talk and try to get to the bottom of this.\"",
                "\"I'm starting to wonder if I only found those people so disturbing because I'd never met one. Would that feeling go away if I spent time around them?\""
            },
            new List<string>() {
                "It's a start.",
                "Finally some real progress.",
                "A small step toward undoing the slander.",
                "A small step toward undoing the propaganda.",
                "\"If we can talk without fighting, maybe we'll find a way forward.\"",
                "\"A civil conversation was all I wanted.\"",
                "\"You don't have to believe me, just listen to the evidence and think about it for yourself.\""
            },
            new List<string>() {
                ""
            }));
        // Understanding has nine troll lines. All three reconcile entries end their troll list
        // with the same long line and begin their first outcome list with "It's a start." and
        // "Finally some real progress."
        reconcileAttacks.Add(new Attack("Understanding", -2, -2, 1.00f, -2, -2,
            new List<string>() {
                "\"I think I understand what you mean.\"",
                "\"You know, that does sort of make sense.\"",
                "\"Okay, we do agree on that point. But only that point.\"",
                "\"I didn't think about it that way before.\"",
                "\"I guess we're not so different after all.\"",
                "\"I guess other people might actually be affected by this.\"",
                "\"Maybe there's more to this than I thought.\"",
                "\"Maybe not everything I was told was completely true.\"",
                "\"I'm starting to wonder if I only found those people so disturbing because I'd never met one. Would that feeling go away if I spent time around them?\""
            },
            new List<string>() {
                "It's a start.",
                "Finally some real progress.",
                "Logic finally saves the day.",
                "Reason prevails at last.",
                "\"You don't have to believe me, just listen to the evidence and think about it for yourself.\"",
                "\"Weigh the evidence for yourself.\"",
                "\"Just take some time to consider the facts.\""
            },
            new List<string>() {
                ""
            }));
    }
}
