/*
 * These tests play a battle through the Play harness. They send it commands such as "click
 * Attack0" and "click Next", then check the Battle's fields and the text each Do call returns.
 * Some tests first set a field on the battle, such as toHit, compromise or level, to force the
 * outcome of the next click. The riddle and the two epiphany arrays are private, so the tests read
 * them through reflection. Each Play is disposed by its using declaration when the test ends.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Steamworks;
using Xunit;
using static Battle;

/// <summary>
/// The battle, played through its buttons as a user plays it.
/// </summary>
public class BattleTests
{
    [Fact]
    public void AttacksMoveTheBarsTrollsFallAndTheRunEndsInPostgame()
    {
        using Play play = new Play(2);
        play.Begin();
        Battle battle = play.battle;
        bool hit = false, miss = false, trollAttacked = false, nextTroll = false;
        // The run is bounded at 400 steps and stops as soon as the screen leaves Game. The
        // Postgame assert after the loop therefore also proves the run ended within the bound.
        for (int i = 0; i < 400 && play.menu.gameScreen == MainMenu.GameScreen.Game; i++)
        {
            // The troll's bar object is held across the click. After a level-up, the same object
            // is expected to show the next troll's starting patience.
            Health patience = battle.opponent.patience;
            if (battle.turn == Turn.Player)
            {
                // Next moved on from the exchange before, so no bar shows its number.
                Assert.DoesNotContain(new[] { battle.player.patience, battle.player.rep, patience, battle.opponent.rep }, bar => bar.healthDmgText.enabled || bar.healthBoostText.enabled);
                // These are snapshots taken before the click. The branches below tell the three
                // outcomes apart by the counters: level rose means the troll fell, misses rose
                // means a miss, and neither means a 20-point hit.
                int before = patience.health, rep = battle.opponent.rep.health, level = battle.level, misses = battle.misses;
                string shown = play.Do("click Attack0");
                if (battle.level > level)
                {
                    // Riposte takes 20 off the troll's patience on a hit.
                    Assert.True(before <= 20);
                    Assert.Contains("You have defeated the ", shown);
                    Assert.Contains("Level " + battle.level + "\n", shown);
                    // The new troll's starting patience is the x of its trollHealth entry, indexed
                    // by its trollType.
                    Assert.Equal(battle.trollHealth[(int)battle.trollType].x, patience.health);
                    nextTroll = true;
                }
                else if (battle.misses > misses)
                {
                    Assert.Equal(before, patience.health);
                    miss = true;
                }
                else
                {
                    Assert.Equal(before - 20, patience.health);
                    hit = true;
                }
                // On a hit or a miss, the troll's reputation must not change. When a new troll has
                // come in, both sides of the check are the old value, so nothing is compared.
                Assert.Equal(rep, battle.level > level ? rep : battle.opponent.rep.health);
            }
            else if (battle.turn == Turn.OpponentAttacked)
            {
                // This is the sum of both player bars before the troll's attack resolves. Its drop
                // must equal the growth of damageTaken, so losing 10 patience and 5 reputation
                // adds 15.
                int lost = battle.player.patience.health + battle.player.rep.health, taken = battle.damageTaken;
                play.Do("click Next");
                Assert.True(battle.turn == Turn.Opponent || battle.turn == Turn.End);
                Assert.Equal(lost - battle.player.patience.health - battle.player.rep.health, battle.damageTaken - taken);
                trollAttacked = true;
            }
            else
                play.Do(battle.turn == Turn.DruidRiddle ? "click Answer0" : "click Next");
        }
        Assert.Equal(MainMenu.GameScreen.Postgame, play.menu.gameScreen);
        // The run ends only when one of the player's two bars is empty.
        Assert.True(battle.player.patience.health == 0 || battle.player.rep.health == 0);
        // Within one run, every outcome must have occurred at least once: a hit, a miss, a troll's
        // attack and a new troll.
        Assert.True(hit && miss && trollAttacked && nextTroll);
    }

    [Fact]
    public void MagesArticleTakesTwoTurnsOnTheSameButton()
    {
        using Play play = new Play();
        play.Begin("Mage");
        play.NextUntilChoice();
        // A miss still pays a cost: the begun article's patience.
        play.battle.playerAttacks[3].toHit = 0;
        string begun = play.Do("click Attack3");
        Assert.Contains("It will take time to complete the incantation.", begun);
        // Button 3 now maps to attack 6, the second half, and shows that attack's text.
        Assert.Equal(6, play.battle.availableAttacks[3]);
        Assert.Equal("Publish an article illuminating the path to a brighter humanity", play.battle.attackButtons[3].attackText.text);
        // The miss still cost patience: 99, down from the 100 a run begins with.
        Assert.Equal(99, play.battle.player.patience.health);

        // A miss brings no gain: the finished article's reputation comes only with a hit.
        play.NextUntilChoice();
        int troll = play.battle.opponent.patience.health;
        // Reputation is set below the cap so that any gain would show.
        play.battle.player.rep.Reset(80);
        // The second half is attack 6, so its own toHit decides the outcome.
        play.battle.playerAttacks[6].toHit = 0;
        play.Do("click Attack3");
        // Once the second half is used, the button maps back to attack 3.
        Assert.Equal(3, play.battle.availableAttacks[3]);
        Assert.Equal(troll, play.battle.opponent.patience.health);
        Assert.Equal(80, play.battle.player.rep.health);

        play.NextUntilChoice();
        // This click begins a new article, so the next click on button 3 is the second half again.
        play.Do("click Attack3");
        play.NextUntilChoice();
        troll = play.battle.opponent.patience.health;
        play.battle.player.rep.Reset(80);
        // A toHit of 1 forces the second half to hit.
        play.battle.playerAttacks[6].toHit = 1;
        play.Do("click Attack3");
        // The hit takes 25 from the troll, floored at 0. For example, a troll at 18 ends at 0.
        Assert.Equal(System.Math.Max(troll - 25, 0), play.battle.opponent.patience.health);
        // 80 plus the 5 a hit brings gives 85.
        Assert.Equal(85, play.battle.player.rep.health);
    }

    /// <summary>
    /// This reads the private riddle field by name. If that field is renamed, GetField gives null
    /// and the GetValue call throws.
    /// </summary>
    static Riddle RiddleOf(Battle battle) => (Riddle)typeof(Battle).GetField("riddle", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(battle);

    /// <summary>
    /// Attacks with the first button until the first troll falls.
    /// </summary>
    static void DefeatFirstTroll(Play play)
    {
        // At most 100 steps, stopping once level leaves 0. The assert below fails if the troll
        // never fell within that bound.
        for (int i = 0; i < 100 && play.battle.level == 0; i++)
            play.Do(play.battle.turn == Turn.Player ? "click Attack0" : "click Next");
        Assert.Equal(1, play.battle.level);
    }

    [Fact]
    public void DruidAsksOnceATrollAndTheAnswerTakesEffect()
    {
        using Play play = new Play(3);
        play.Begin();
        DefeatFirstTroll(play);
        Riddle riddle = RiddleOf(play.battle);
        // The Next after the first troll's fall brings the druid in.
        string asked = play.Do("click Next");
        Assert.Equal(Turn.DruidRiddle, play.battle.turn);
        Assert.True(play.battle.druid.activated);
        // The question is followed by each answer on its own line, in brackets.
        Assert.Contains(riddle.question + "\n" + string.Join("\n", riddle.answer.Select(answer => "[" + answer + "]")), asked);
        Assert.Contains("sound: Druid", asked);

        // "Give to those who have less than you": 15 of the player's patience for 15 reputation.
        Assert.Equal("How do you address inequality?", riddle.question);
        int patience = play.battle.player.patience.health, rep = play.battle.player.rep.health;
        string answered = play.Do("click Answer0");
        Assert.Contains(riddle.response, answered);
        Assert.Equal(patience - 15, play.battle.player.patience.health);
        // The gain is capped at 100: a player already at 100 stays there.
        Assert.Equal(System.Math.Min(rep + 15, 100), play.battle.player.rep.health);
        // The question asked is taken out of the pool, leaving 9 of the 10 a run starts with.
        Assert.Equal(9, riddle.questions.Count);
        Assert.False(play.battle.druid.activated);
        // Answering returns the battle to Start, and one Next from there gives the player the
        // turn.
        Assert.Equal(Turn.Start, play.battle.turn);

        play.Do("click Next");
        Assert.Equal(Turn.Player, play.battle.turn);

        // The next run asks from a full pool again.
        play.Do("back", "click MAIN MENU", "back");
        play.Begin();
        Assert.Equal(10, RiddleOf(play.battle).questions.Count);
    }

    [Fact]
    public void CompromiseMakesTheChampionWhoseTrollsGiveUp()
    {
        using Play play = new Play(4);
        play.Begin("Rogue");
        // What the druid's answers add up to.
        play.battle.compromise = 10;
        string champion = play.Do("click Next");
        Assert.Equal(PlayerClass.Champion, play.battle.playerClass);
        Assert.Equal(3, play.battle.player.defaultClass);
        Assert.Equal("Hero4", play.battle.player.portrait.sprite.name);
        Assert.Contains("the Social Justice Champion", champion);
        Assert.Contains("[Listen and understand their concerns]", champion);
        Assert.Contains("sound: Champion", champion);

        // This joins both private epiphany arrays into one list, since a line from either may
        // announce the streak.
        string[] epiphanies = new[] { "patienceEpiphany", "repEpiphany" }.SelectMany(field => (string[])typeof(Battle).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(play.battle)).ToArray();
        // The loop stops as soon as a streak begins, or after 200 steps.
        for (int i = 0; i < 200 && play.battle.championStreak == 0; i++)
        {
            if (play.battle.turn == Turn.Player)
            {
                // The text shown on the click that starts the streak must hold one of the epiphany
                // lines.
                string given = play.Do("click Attack1");
                if (play.battle.championStreak > 0)
                    Assert.Contains(epiphanies, line => given.Contains(line));
            }
            else
            {
                // The turn is read before the click, because Next changes it. Only the reply to
                // the troll's attack has its question text checked.
                bool answering = play.battle.turn == Turn.OpponentAttacked;
                play.Do("click Next");
                if (answering)
                    Assert.Matches("^(Empathy|Tolerance|Understanding)\n", play.battle.questionText.text);
            }
        }
        // One streak ends the troll: the level rises to 1 and the turn goes back to Start.
        Assert.Equal(1, play.battle.championStreak);
        Assert.Equal(1, play.battle.level);
        Assert.Equal(Turn.Start, play.battle.turn);
    }

    [Fact]
    public void SteamFindsTheBoardsTakesTheScoresAndUnlocksTheAchievements()
    {
        using Play play = new Play();
        // Each class picked adds 1 to its stat. Paladin is counted on entering character select,
        // since it is the class shown first.
        Assert.Contains("steam: stat Paladins 1\n", play.Do("click Battle for Social Justice"));
        Assert.Contains("steam: stat Clerics 1\n", play.Do("click Cleric"));
        Assert.Contains("steam: stat Mages 1\n", play.Do("click Mage"));
        // The count goes on from the stat Steam kept from earlier launches.
        SteamUserStats.SetStat("Rogues", 6);
        Assert.Contains("steam: stat Rogues 7\n", play.Do("click Rogue"));
        // Picking Paladin again counts it a second time, giving 2.
        Assert.Contains("steam: stat Paladins 2\n", play.Do("click Paladin"));

        play.Do("click Begin");
        // The level is set to 3, so ending the run posts 3 to both boards, TrollsOutlasted first.
        play.battle.level = 3;
        string scores = play.Do("back", "click MAIN MENU");
        Assert.Contains("steam: score TrollsOutlasted 3\nsteam: score PaladinBest 3\n", scores);
        // Opening Credits through the last main-menu row unlocks CHOICE.
        Assert.Contains("steam: achievement CHOICE", play.Do("back", "click Don't Battle for Social Justice"));

        play.Do("back");
        play.Begin();
        Riddle riddle = RiddleOf(play.battle);
        // Only the last question is left, and the achievement is expected once it is answered.
        riddle.questions.RemoveRange(0, riddle.questions.Count - 1);
        // At level 1, the next Next brings the druid, as it does after the first troll falls.
        play.battle.level = 1;
        play.Do("click Next");
        Assert.Contains("steam: achievement FAVOR_DRUID", play.Do("click Answer0"));
        // Compromise makes the player the Champion, and ending that run unlocks HERO.
        play.battle.compromise = 10;
        play.Do("click Next");
        Assert.Contains("steam: achievement HERO", play.Do("back", "click MAIN MENU"));
    }
}
