/*
 * Runs the druid's question-and-answer event inside a battle. The constructor builds a table of
 * ten questions, each with four answers, and a list of the question numbers not yet asked.
 * AskQuestion picks one of those numbers and exposes its text and answers. AnswerQuestion applies
 * the chosen answer's effects to the shared Battle state, sets the druid's reply and removes the
 * question from the list. The two calls must alternate, AskQuestion before each AnswerQuestion,
 * because both read selected and only AnswerQuestion shrinks the list. Particle systems found by
 * name in the scene are moved to fixed positions to mark which stats changed.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A plain class built with new rather than a component; it keeps the Battle it is given and makes
/// every stat change through it.
/// </summary>
public class Riddle
{
    /// <summary>
    /// A position within questions, not a question number. AnswerQuestion maps it through questions
    /// and then removes that position, so it only holds between one AskQuestion and the next
    /// AnswerQuestion.
    /// </summary>
    public int selected;

    /// <summary>
    /// Every answer effect writes through this reference: player and opponent patience and rep,
    /// trollLevel, trollType, compromise and other Battle counters.
    /// </summary>
    private Battle battle;

    /// <summary>
    /// Text of the question picked by the last AskQuestion, read from allQuestions by question
    /// number.
    /// </summary>
    public string question;
    /// <summary>
    /// Set by AnswerQuestion to the druid's reply. If the selection matches no case for the chosen
    /// question, it keeps the previous reply.
    /// </summary>
    public string response;
    /// <summary>
    /// Question numbers still to be asked. RemoveAt keeps the rest in order, so the list stays
    /// ascending and the final question, number 9, stays at the end; AskQuestion relies on that
    /// position.
    /// </summary>
    public List<int> questions = new List<int>();
    /// <summary>
    /// Indexed by question number, parallel to answers. The same number picks the case in
    /// AnswerQuestion, so all three must keep the same order.
    /// </summary>
    public List<string> allQuestions = new List<string>();
    /// <summary>
    /// In the constructor, a scratch array refilled for each question. After AskQuestion it refers
    /// to the current question's answers, the same array object that is stored in answers.
    /// </summary>
    public string[] answer = new string[4];
    /// <summary>
    /// One four-element array per question. An answer's position, 0 to 3, is the selection value
    /// AnswerQuestion expects.
    /// </summary>
    public List<string[]> answers = new List<string[]>();

    /// <summary>
    /// Three systems, so one answer can mark up to three spots at once. Each is moved just before
    /// Play, so the last position assigned decides where it shows.
    /// </summary>
    public ParticleSystem particles1, particles2, particles3;

    /// <summary>
    /// Fixed spots for the particle effects. This one works out to (-7.8, 2.5, -1), since
    /// Vector3.back is (0, 0, -1).
    /// </summary>
    public Vector3 playerHealth = Vector3.right * -7.8f + Vector3.up * 2.5f + Vector3.back;
    /// <summary>
    /// Mirror of the player spot: (7.8, 2.5, -1).
    /// </summary>
    public Vector3 opponentHealth = Vector3.right * 7.8f + Vector3.up * 2.5f + Vector3.back;
    /// <summary>
    /// (7.8, 4.5, -1), two units above the opponent health spot.
    /// </summary>
    public Vector3 opponentType = Vector3.right * 7.8f + Vector3.up * 4.5f + Vector3.back;
    /// <summary>
    /// (1.75, 4.1, -1), near the middle in x.
    /// </summary>
    public Vector3 opponentLevel = Vector3.right * 1.75f + Vector3.up * 4.1f + Vector3.back;
    /// <summary>
    /// Fills the question table, then the list of unasked numbers. The three particle objects must
    /// be in the loaded scene: GameObject.Find returns null for a missing or inactive object, and
    /// calling GetComponent on that null throws.
    /// </summary>
    public Riddle(Battle battle)
    {
        this.battle = battle;

        particles1 = GameObject.Find("DruidParticles1").GetComponent<ParticleSystem>();
        particles2 = GameObject.Find("DruidParticles2").GetComponent<ParticleSystem>();
        particles3 = GameObject.Find("DruidParticles3").GetComponent<ParticleSystem>();

        allQuestions.Add("What is your opinion of opinions?");
        answer[0] = "They divide people";
        answer[1] = "They're necessary for communication";
        answer[2] = "They're irrelevant compared to facts";
        answer[3] = "Like butts, everyone has one";
        // Clone stores a separate copy of the four strings. Adding answer itself would put the
        // same array in every entry, and the later blocks' writes would leave all ten entries
        // showing the last set.
        answers.Add((string[])answer.Clone());
        //0
        allQuestions.Add("What do you want others to give you?");
        answer[0] = "Respect";
        answer[1] = "Influence";
        answer[2] = "Praise";
        answer[3] = "Gifts";
        answers.Add((string[])answer.Clone());
        //1
        allQuestions.Add("What is the foundation of a stable society?");
        answer[0] = "Mutual trust";
        answer[1] = "Mutual fear";
        answer[2] = "Mutual respect";
        answer[3] = "Mutual scrutiny";
        answers.Add((string[])answer.Clone());
        //2
        allQuestions.Add("How do you address inequality?");
        answer[0] = "Give to those who have less than you";
        answer[1] = "Ask those who have the most to give more";
        answer[2] = "Redistribute everything equally";
        answer[3] = "It will balance itself out naturally";
        answers.Add((string[])answer.Clone());
        //3
        allQuestions.Add("Who deserves your respect?");
        answer[0] = "Everyone";
        answer[1] = "Everyone who agrees with me";
        answer[2] = "Everyone who fights for their beliefs";
        answer[3] = "The ones who everyone else respects";
        answers.Add((string[])answer.Clone());
        //4
        allQuestions.Add("What kind of person would disagree with you?");
        answer[0] = "A stubborn person";
        answer[1] = "An ignorant person";
        answer[2] = "A hateful person";
        answer[3] = "Any kind of person";
        answers.Add((string[])answer.Clone());
        //5
        allQuestions.Add("What is the ideal outcome to this conflict?");
        answer[0] = "They admit they were wrong";
        answer[1] = "Everyone agrees I'm right";
        answer[2] = "Mutually beneficial compromise";
        answer[3] = "Everyone blames each other and chaos prevails";
        answers.Add((string[])answer.Clone());
        //6
        allQuestions.Add("What is the worst quality a person could have?");
        answer[0] = "Admits making mistakes";
        answer[1] = "Values all opinions equally";
        answer[2] = "Willing to compromise despite imminent victory";
        answer[3] = "Changes opinions based on new information";
        answers.Add((string[])answer.Clone());
        //7
        allQuestions.Add("What is the best quality a person could have?");
        // These four strings repeat the worst-quality set word for word, so each position names
        // the same trait in questions 7 and 8. Only the question text and the effects in
        // AnswerQuestion differ.
        answer[0] = "Admits making mistakes";
        answer[1] = "Values all opinions equally";
        answer[2] = "Willing to compromise despite imminent victory";
        answer[3] = "Changes opinions based on new information";
        answers.Add((string[])answer.Clone());
        //8
        allQuestions.Add("You have answered all my questions, yet I feel no closer to understanding any of this.");
        // The closing question. AskQuestion returns it only when it is the last one left, and
        // AnswerQuestion gives every one of its answers the same effect.
        answer[0] = "That's life, I guess";
        answer[1] = "Me neither";
        answer[2] = "At least you tried";
        answer[3] = "Maybe next time things will be different";
        answers.Add((string[])answer.Clone());
        //9

        for(int i = 0; i < allQuestions.Count; i++)
        {
            // Numbers 0 through 9 in order. Putting the final question last is what lets
            // AskQuestion hold it back.
            questions.Add(i);
        }
    }

    /// <summary>
    /// Chooses a position in questions and loads that question's text and answers. It must not be
    /// called once every question has been answered: with an empty list, selected becomes -2 and
    /// the list index throws.
    /// </summary>
    public void AskQuestion()
    {
        // Only the final question is left, so position 0 is taken.
        if(questions.Count == 1)
        {
            selected = 0;
        }
        else
        {
            // Random.Range with int bounds returns 0 to 4, so only the first five unasked
            // questions are candidates. The cap at Count - 2 never reaches the last position,
            // where question 9 sits. With ten left, positions 0 to 4 each have a one-in-five
            // chance. With three left, the cap is 1, so position 0 comes up one time in five and
            // position 1 four times in five. With two left, position 0 is always chosen.
            selected = Mathf.Min(Random.Range(0, 5), questions.Count-2);
        }
        // Maps the position to a question number before indexing the tables. After removals the
        // two differ: with questions 0 and 2 already asked, position 0 is question 1 and position
        // 1 is question 3.
        question = allQuestions[questions[selected]];
        // Assigns the stored array without copying it, so writing into answer afterwards would
        // change the table entry itself.
        answer = answers[questions[selected]];
    }
    /// <summary>
    /// Applies answer selection, 0 to 3 as laid out in answers, to the question chosen by the last
    /// AskQuestion, then removes that question so it is never asked again. Stats change through
    /// Boost and Damage on the player's and opponent's patience and rep. Level changes go through
    /// SetLevel, and each particle effect is played as soon as it is placed.
    /// </summary>
    public void AnswerQuestion(int selection)
    {
        // Switches on the question number, not the position; the cases follow the order of the
        // constructor's table.
        switch(questions[selected])
        {
            case 0: // Opinions
                {
                    switch (selection)
                    {
                        // The opponent level rises by 3, and SetLevel receives the new total so
                        // the opponent follows trollLevel.
                        case 0:
                            particles1.transform.position = opponentLevel;
                            particles1.Play();
                            battle.trollLevel += 3;
                            battle.opponent.SetLevel(battle.trollLevel);
                            response = "The Social Justice Druid says \"There's an awful lot of people out there who think differently from each other.\"";
                            break;
                        // Both sides gain 10 patience. trollLevel is reset to battle.level instead
                        // of being raised, which drops any levels added by earlier answers. Three
                        // effects mark player health, opponent health and opponent level.
                        case 1:
                            particles1.transform.position = playerHealth;
                            particles1.Play();
                            particles2.transform.position = opponentHealth;
                            particles2.Play();
                            particles3.transform.position = opponentLevel;
                            particles3.Play();
                            battle.player.patience.Boost(10);
                            battle.opponent.patience.Boost(10);
                            battle.trollLevel = battle.level;
                            battle.opponent.SetLevel(battle.trollLevel);
                            response = "The Social Justice Druid says \"I'm sure you have a lot to talk about.\"";
                            break;
                        // Trades 10 player rep for 10 player patience; answer 3 makes the reverse
                        // trade.
                        case 2:
                            particles1.transform.position = playerHealth;
                            particles1.Play();
                            battle.player.patience.Boost(10);
                            battle.player.rep.Damage(10);
                            response = "The Social Justice Druid says \"Facts often lead to unpopular truths.\"";
                            break;
                        case 3:
                            particles1.transform.position = playerHealth;
                            particles1.Play();
                            battle.player.patience.Damage(10);
                            battle.player.rep.Boost(10);
                            response = "The Social Justice Druid says \"See? You have so much in common.\"";
                            break;
                    }
                    break;
                }
            case 1: // Respect
                switch (selection)
                {
                    // Costs 10 player patience for 5 player rep.
                    case 0:
                        particles1.transform.position = playerHealth;
                        particles1.Play();
                        battle.player.patience.Damage(10);
                        battle.player.rep.Boost(5);
                        response = "The Social Justice Druid says \"Respect is earned at a great cost.\"";
                        break;
                    // The player gains 10 rep, but the opponent gains 10 patience and 10 rep as
                    // well; the opponent health spot marks both opponent changes.
                    case 1:
                        particles1.transform.position = playerHealth;
                        particles1.Play();
                        particles2.transform.position = opponentHealth;
                        particles2.Play();
                        battle.player.rep.Boost(10);
                        battle.opponent.patience.Boost(10);
                        battle.opponent.rep.Boost(10);
                        response = "The Social Justice Druid says \"Influence makes one responsible for the actions of the influenced.\"";
                        break;
                    case 2:
                        particles1.transform.position = playerHealth;
                        particles1.Play();
                        battle.player.patience.Boost(10);
                        battle.player.rep.Damage(10);
                        response = "The Social Justice Druid says \"Praise feeds ego the remains of friendships.\"";
                        break;
                    case 3:
                        // No stats or particles change here. combo is set to 9, the druid is
                        // inactivated and the battle turn is set to OpponentAttacked.
                        battle.combo = 9;
                        battle.druid.Inactivate();
                        battle.turn = Battle.Turn.OpponentAttacked;
                        response = "The Social Justice Druid says \"Material wealth maintains the external but leaves you hollow.\"";
                        break;
                }
                break;
            // Every answer here moves one stat by 10 for player and opponent alike. Trust raises
            // patience, fear lowers it, respect raises rep and scrutiny lowers rep.
            case 2: // Society
                switch (selection)
                {
                    case 0:
                        particles1.transform.position = playerHealth;
                        particles1.Play();
                        particles2.transform.position = opponentHealth;
                        particles2.Play();
                        battle.player.patience.Boost(10);
                        battle.opponent.patience.Boost(10);
                        response = "The Social Justice Druid says \"It's a comfort to live without suspicion and doubt.\"";
                        break;
                    case 1:
                        particles1.transform.position = playerHealth;
                        particles1.Play();
                        particles2.transform.position = opponentHealth;
                        particles2.Play();
                        battle.player.patience.Damage(10);
                        battle.opponent.patience.Damage(10);
                        response = "The Social Justice Druid says \"Everyone striving to stay one step ahead of their competitors. Good luck.\"";
                        break;
                    case 2:
                        particles1.transform.position = playerHealth;
                        particles1.Play();
                        particles2.transform.position = opponentHealth;
                        particles2.Play();
                        battle.player.rep.Boost(10);
                        battle.opponent.rep.Boost(10);
                        response = "The Social Justice Druid says \"Perhaps you'll be able to get along after all.\"";
                        break;
                    case 3:
                        particles1.transform.position = playerHealth;
                        particles1.Play();
                        particles2.transform.position = opponentHealth;
                        particles2.Play();
                        battle.player.rep.Damage(10);
                        battle.opponent.rep.Damage(10);
                        response = "The Social Justice Druid says \"That shouldn't be a problem if you have nothing to hide.\"";
                        break;
                }
                break;
            case 3: // Equality
                {
                    switch (selection)
                    {
                        // Costs 15 player patience for 15 player rep; the opponent is untouched.
                        case 0:
                            particles1.transform.position = playerHealth;
                            particles1.Play();
                            battle.player.patience.Damage(15);
                            battle.player.rep.Boost(15);
                            response = "The Social Justice Druid says \"Very generous of you.\"";
                            break;
                        case 1:
                            // Patience moves away from whichever side has more. If the player is
                            // strictly ahead, the player loses 15 and the opponent gains 15.
                            // Otherwise the reverse happens, so on a tie the player gains.
                            if(battle.player.patience.health > battle.opponent.patience.health)
                            {
                                particles1.transform.position = playerHealth;
                                particles1.Play();
                                particles2.transform.position = opponentHealth;
                                particles2.Play();
                                battle.player.patience.Damage(15);
                                battle.opponent.patience.Boost(15);
                                response = "The Social Justice Druid says \"It doesn't look like you'll be needing this.\"";
                            }
                            else
                            {
                                particles1.transform.position = playerHealth;
                                particles1.Play();
                                particles2.transform.position = opponentHealth;
                                particles2.Play();
                                battle.player.patience.Boost(15);
                                battle.opponent.patience.Damage(15);
                                response = "The Social Justice Druid says \"A tremendous help when you're on the receiving end.\"";
                            } 
                            // Rep is compared separately by the same rule. This comparison sets
                            // response again, so the reply shown follows the rep comparison, not
                            // the patience one.
                            if (battle.player.rep.health > battle.opponent.rep.health)
                            {
                                battle.player.rep.Damage(15);
                                battle.opponent.rep.Boost(15);
                                response = "The Social Justice Druid says \"It doesn't look like you'll be needing this.\"";
                            }
                            else
                            {
                                battle.player.rep.Boost(15);
                                battle.opponent.rep.Damage(15);
                                response = "The Social Justice Druid says \"A tremendous help when you're on the receiving end.\"";
                            }
                            break;
                        case 2:
                            particles1.transform.position = playerHealth;
                            particles1.Play();
                            particles2.transform.position = opponentHealth;
                            particles2.Play();
                            {
                                // Integer division truncates. Patience of 70 and 45 gives an
                                // average of 57, so the player gets Damage(13) and the opponent
                                // Boost(12), both aimed at 57. Each amount is never negative
                                // because the branch depends on which side of the average the
                                // value lies.
                                int average = (battle.player.patience.health + battle.opponent.patience.health) / 2;

                                if (battle.player.patience.health > average)
                                {
                                    battle.player.patience.Damage(battle.player.patience.health - average);
                                }
                                else
                                {
                                    battle.player.patience.Boost(average - battle.player.patience.health);
                                }
                                if (battle.opponent.patience.health > average)
                                {
                                    battle.opponent.patience.Damage(battle.opponent.patience.health - average);
                                }
                                else
                                {
                                    battle.opponent.patience.Boost(average - battle.opponent.patience.health);
                                }

                                // Rep is averaged the same way, from its own pair of values, after
                                // patience has been settled.
                                average = (battle.player.rep.health + battle.opponent.rep.health) / 2;

                                if (battle.player.rep.health > average)
                                {
                                    battle.player.rep.Damage(battle.player.rep.health - average);
                                }
                                else
                                {
                                    battle.player.rep.Boost(average - battle.player.rep.health);
                                }
                                if (battle.opponent.rep.health > average)
                                {
                                    battle.opponent.rep.Damage(battle.opponent.rep.health - average);
                                }
                                else
                                {
                                    battle.opponent.rep.Boost(average - battle.opponent.rep.health);
                                }
                            }
                            response = "The Social Justice Druid says \"While you may not have equal ability, at least now you have equal opportunity.\"";
                            break;
                        case 3:
                            particles1.transform.position = playerHealth;
                            particles1.Play();
                            particles2.transform.position = opponentHealth;
                            particles2.Play();
                            // Each of the four stats is tested against 50 and gets its own random
                            // draw: above 50 it is damaged, at 50 or below it is boosted.
                            // Random.value lies in 0 to 1 inclusive, so the cast gives 0 to 20. A
                            // value of 0.37, for example, gives 7, and 20 comes only from exactly
                            // 1.
                            if(battle.player.patience.health > 50)
                            {
                                battle.player.patience.Damage((int)(20 * Random.value));
                            }
                            else
                            {
                                battle.player.patience.Boost((int)(20 * Random.value));
                            } 
                            if (battle.player.rep.health > 50)
                            {
                                battle.player.rep.Damage((int)(20 * Random.value));
                            }
                            else
                            {
                                battle.player.rep.Boost((int)(20 * Random.value));
                            }
                            if (battle.opponent.patience.health > 50)
                            {
                                battle.opponent.patience.Damage((int)(20 * Random.value));
                            }
                            else
                            {
                                battle.opponent.patience.Boost((int)(20 * Random.value));
                            }
                            if (battle.opponent.rep.health > 50)
                            {
                                battle.opponent.rep.Damage((int)(20 * Random.value));
                            }
                            else
                            {
                                battle.opponent.rep.Boost((int)(20 * Random.value));
                            }
                            response = "The Social Justice Druid says \"Sometimes events can trend in your favor but it's dangerous leaving life entirely up to chance.\"";
                            break;
                    }
                    break;
                }
            case 4:
                {
                    switch (selection)
                    {
                        // The player gains patience while the opponent gains rep; only the
                        // opponent spot gets an effect.
                        case 0:
                            particles2.transform.position = opponentHealth;
                            particles2.Play();
                            battle.player.patience.Boost(10);
                            battle.opponent.rep.Boost(10);
                            response = "The Social Justice Druid says \"You may not agree with what they say but they're still human. It seems you're one too!\"";
                            break;
                        // Both changes hurt the player's side of the exchange: player rep and
                        // opponent patience each drop by 10.
                        case 1:
                            particles1.transform.position = playerHealth;
                            particles1.Play();
                            particles2.transform.position = opponentHealth;
                            particles2.Play();
                            battle.player.rep.Damage(10);
                            battle.opponent.patience.Damage(10);
                            response = "The Social Justice Druid says \"You may find that list getting smaller.\"";
                            break;
                        // The troll level rises by 2 and opponent rep by 10, marked at the level
                        // and opponent health spots.
                        case 2:
                            particles1.transform.position = opponentLevel;
                            particles1.Play();
                            particles2.transform.position = opponentHealth;
                            particles2.Play();
                            battle.trollLevel += 2;
                            battle.opponent.SetLevel(battle.trollLevel);
                            battle.opponent.rep.Boost(10);
                            response = "The Social Justice Druid says \"You will find no shortage of fighters.\"";
                            break;
                        case 3:
                            // Adds a flat 250 to damageDone. Apart from the reply, this is the
                            // answer's only effect.
                            battle.damageDone += 250;
                            response = "The Social Justice Druid says \"Follow the crowd and you'll never be able to see over their shoulders.\"\n\nYou've gained the attention of a Social Justice Necromancer.";
                            break;
                    }
                    break;
                }
            case 5: // Type
                {
                    // Placed before the switch, so every selection, even one outside 0 to 3, plays
                    // these two effects and runs the stat reset below.
                    particles1.transform.position = opponentType;
                    particles1.Play();
                    particles2.transform.position = opponentHealth;
                    particles2.Play();

                    switch (selection)
                    {
                        case 0:
                            // Shows the type name plus " Troll" with the portrait at the type's
                            // index, so trollPortraits must be ordered like TrollClass.
                            battle.trollType = Battle.TrollClass.Stubborn;
                            battle.opponent.SetCharacter(battle.trollType.ToString() + " Troll", string.Empty, battle.trollPortraits[(int)battle.trollType]);
                            response = "The Social Justice Druid says \"Then that's who this person must be.\"";
                            break;
                        case 1:
                            battle.trollType = Battle.TrollClass.Ignorant;
                            battle.opponent.SetCharacter(battle.trollType.ToString() + " Troll", string.Empty, battle.trollPortraits[(int)battle.trollType]);
                            response = "The Social Justice Druid says \"Then that's who this person must be.\"";
                            break;
                        case 2:
                            battle.trollType = Battle.TrollClass.Rabid;
                            battle.opponent.SetCharacter(battle.trollType.ToString() + " Troll", string.Empty, battle.trollPortraits[(int)battle.trollType]);
                            response = "The Social Justice Druid says \"Then that's who this person must be.\"";
                            break;
                        case 3:
                            battle.trollType = Battle.TrollClass.Troll;
                            // Uses the Troll type for the stat targets, but shows a fixed name and
                            // portrait index 10 instead of the type-indexed portrait.
                            battle.opponent.SetCharacter("Random Internet Person", string.Empty, battle.trollPortraits[10]);
                            response = "The Social Justice Druid says \"Then that's who this person must be.\"";
                            break;
                    }
                    // Moves opponent patience to the x of trollHealth for the new type, and rep
                    // below to its y, by damaging or boosting by the exact difference. For
                    // example, patience 80 against a target of 60 gets Damage(20), and 40 gets
                    // Boost(20). The cast truncates a fractional target toward zero.
                    int target = (int)battle.trollHealth[(int)battle.trollType].x;

                    if (battle.opponent.patience.health > target)
                    {
                        battle.opponent.patience.Damage(battle.opponent.patience.health - target);
                    }
                    else
                    {
                        battle.opponent.patience.Boost(target - battle.opponent.patience.health);
                    }

                    target = (int)battle.trollHealth[(int)battle.trollType].y;

                    if (battle.opponent.rep.health > target)
                    {
                        battle.opponent.rep.Damage(battle.opponent.rep.health - target);
                    }
                    else
                    {
                        battle.opponent.rep.Boost(target - battle.opponent.rep.health);
                    }
                    break;
                }
            case 6:
                {
                    switch (selection)
                    {
                        // The first two answers change only the reply.
                        case 0:
                            response = "The Social Justice Druid says \"Good luck!\"";
                            break;
                        case 1:
                            response = "The Social Justice Druid says \"You may be waiting a long time.\"";
                            break;
                        case 2:
                            particles1.transform.position = playerHealth;
                            particles1.Play();
                            particles2.transform.position = opponentHealth;
                            particles2.Play();
                            battle.player.patience.Boost(10);
                            battle.opponent.patience.Boost(10);
                            // compromise is a Battle counter. This answer adds 5 to it, along with
                            // 10 patience for each side.
                            battle.compromise += 5;
                            response = "The Social Justice Druid says \"The solution is there if you can accept it.\"";
                            break;
                        case 3:
                            // Both sides lose 10 patience and the troll level rises by 2, with all
                            // three effects placed at once.
                            particles1.transform.position = opponentLevel;
                            particles1.Play();
                            particles2.transform.position = opponentHealth;
                            particles2.Play();
                            particles3.transform.position = playerHealth;
                            particles3.Play();
                            battle.player.patience.Damage(10);
                            battle.opponent.patience.Damage(10);
                            battle.trollLevel += 2;
                            battle.opponent.SetLevel(battle.trollLevel);
                            response = "The Social Justice Druid says \"Is this the new normal?\"";
                            break;
                    }
                    break;
                }
            case 7: // Worst quality
                {
                    switch (selection)
                    {
                        case 0:
                            particles1.transform.position = opponentType;
                            particles1.Play();
                            particles2.transform.position = opponentHealth;
                            particles2.Play();
                            particles3.transform.position = playerHealth;
                            particles3.Play();
                            battle.trollType = Battle.TrollClass.Stubborn;
                            battle.opponent.SetCharacter(battle.trollType.ToString() + " Troll", string.Empty, battle.trollPortraits[(int)battle.trollType]);
                            // Lifts opponent patience to at least 50. Below 50 it is boosted by
                            // the gap, otherwise it gains 15. For example, 30 gets Boost(20) and
                            // 70 gets Boost(15). The troll level then rises by 4.
                            if (battle.opponent.patience.health < 50)
                            {
                                battle.opponent.patience.Boost(50 - battle.opponent.patience.health);
                            }
                            else
                            {
                                battle.opponent.patience.Boost(15);
                            }
                            battle.trollLevel += 4;
                            battle.opponent.SetLevel(battle.trollLevel);
                            response = "The Social Justice Druid says \"No chance of that here.\"";
                            break;
                        // Like the first answer, but with the Popular type and rep in place of
                        // patience: rep is lifted to 50, or by 15 if already at 50 or more.
                        case 1:
                            particles1.transform.position = opponentType;
                            particles1.Play();
                            particles2.transform.position = opponentHealth;
                            particles2.Play();
                            particles3.transform.position = playerHealth;
                            particles3.Play();
                            battle.trollType = Battle.TrollClass.Popular;
                            battle.opponent.SetCharacter(battle.trollType.ToString() + " Troll", string.Empty, battle.trollPortraits[(int)battle.trollType]);
                            if (battle.opponent.rep.health < 50)
                            {
                                battle.opponent.rep.Boost(50 - battle.opponent.rep.health);
                            }
                            else
                            {
                                battle.opponent.rep.Boost(15);
                            }
                            battle.trollLevel += 4;
                            battle.opponent.SetLevel(battle.trollLevel);
                            response = "The Social Justice Druid says \"No chance of that here.\"";
                            break;
                        case 2:
                            particles1.transform.position = opponentLevel;
                            particles1.Play();
                            particles2.transform.position = opponentHealth;
                            particles2.Play();
                            // Tops up both opponent stats to 95 and leaves a value already at or
                            // above 95 alone. This answer keeps the current troll type.
                            if (battle.opponent.patience.health < 95)
                            {
                                battle.opponent.patience.Boost(95 - battle.opponent.patience.health);
                            }
                            if (battle.opponent.rep.health < 95)
                            {
                                battle.opponent.rep.Boost(95 - battle.opponent.rep.health);
                            }
                            battle.trollLevel += 4;
                            battle.opponent.SetLevel(battle.trollLevel);
                            response = "The Social Justice Druid says \"I don't think your friend over there possesses that trait.\"";
                            break;
                        case 3:
                            particles1.transform.position = opponentLevel;
                            particles1.Play();
                            particles2.transform.position = opponentHealth;
                            particles2.Play();
                            particles3.transform.position = opponentType;
                            particles3.Play();
                            // Same effect as the first answer: Stubborn type, patience to at least
                            // 50 and level plus 4. Only the order of the particle spots differs.
                            battle.trollType = Battle.TrollClass.Stubborn;
                            battle.opponent.SetCharacter(battle.trollType.ToString() + " Troll", string.Empty, battle.trollPortraits[(int)battle.trollType]);
                            if (battle.opponent.patience.health < 50)
                            {
                                battle.opponent.patience.Boost(50 - battle.opponent.patience.health);
                            }
                            else
                            {
                                battle.opponent.patience.Boost(15);
                            }
                            battle.trollLevel += 4;
                            battle.opponent.SetLevel(battle.trollLevel);
                            response = "The Social Justice Druid says \"No chance of that here.\"";
                            break;
                    }
                    break;
                }
            case 8: // Favorite quality
                {
                    switch (selection)
                    {
                        // Each answer here lifts one or both opponent stats to at least 95 and
                        // adds to compromise. The type set here is kept, even though the shown
                        // character is fixed after the switch.
                        case 0:
                            battle.trollType = Battle.TrollClass.Troll;
                            if (battle.opponent.rep.health < 95)
                            {
                                battle.opponent.rep.Boost(95 - battle.opponent.rep.health);
                            }
                            battle.compromise += 5;
                            response = "The Social Justice Druid says \"Stranger things have happened.\"";
                            break;
                        case 1:
                            battle.trollType = Battle.TrollClass.Popular;
                            if (battle.opponent.rep.health < 95)
                            {
                                battle.opponent.rep.Boost(95 - battle.opponent.rep.health);
                            }
                            battle.compromise += 5;
                            response = "The Social Justice Druid says \"Why don't you give it a shot?\"";
                            break;
                        case 2:
                            battle.trollType = Battle.TrollClass.Troll;
                            if (battle.opponent.patience.health < 95)
                            {
                                battle.opponent.patience.Boost(95 - battle.opponent.patience.health);
                            }
                            if (battle.opponent.rep.health < 95)
                            {
                                battle.opponent.rep.Boost(95 - battle.opponent.rep.health);
                            }
                            // The largest compromise gain in this question, 10, comes with both
                            // opponent stats lifted to 95.
                            battle.compromise += 10;
                            response = "The Social Justice Druid says \"Maybe you'll be able to test that theory here today.\"";
                            break;
                        case 3:
                            // Intellectual type, patience to 95 and compromise plus 5.
                            battle.trollType = Battle.TrollClass.Intellectual;
                            if (battle.opponent.patience.health < 95)
                            {
                                battle.opponent.patience.Boost(95 - battle.opponent.patience.health);
                            }
                            battle.compromise += 5;
                            response = "The Social Justice Druid says \"Why don't you give it a shot?\"";
                            break;
                    }
                    // Runs for every selection, so whatever type was set, the opponent is shown
                    // with this fixed name and portrait index 10.
                    battle.opponent.SetCharacter("Random Internet Person", string.Empty, battle.trollPortraits[10]);
                    break;
                }
            case 9:
                {
                    // The final question ignores the selection; every answer gives the player 20
                    // patience.
                    battle.player.patience.Boost(20);
                    // The achievement is unlocked only when Steam has been initialized; otherwise
                    // the answer still completes.
                    if (SteamManager.Initialized)
                    {
                        SteamManager.StatsAndAchievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.FAVOR_DRUID);
                    }
                    response = "The Social Justice Druid says \"You won't see me again.\"";
                    break;
                }
        }

        // Runs for every question and selection, including ones no case matched, so each question
        // is asked at most once. selected still points at the removed position until the next
        // AskQuestion.
        questions.RemoveAt(selected);
    }
}
