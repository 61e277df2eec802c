/*
 * Checks game rules where a slip in arithmetic or ordering would give a wrong result: riddle
 * answers, health clamping, the high-score table and its defeat lines, menu cursor wrapping and
 * the leaderboard's retry limit. Each test builds its own Play. Riddles are built on its battle
 * with chosen questions, and runs are ended through the pause menu by the Run helper. Private
 * fields are read or reset through reflection where the outcome has no public view.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Steamworks;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules the jobs rest on, where a slip would give a wrong result.
/// </summary>
public class RuleTests
{
    /// <summary>
    /// Builds a riddle limited to the given question numbers and asks one; since closing question 9
    /// is held back until last, the other number is the one asked.
    /// </summary>
    static Riddle Asking(Play play, params int[] questions)
    {
        Riddle riddle = new Riddle(play.battle);
        riddle.questions = new List<int>(questions);
        riddle.AskQuestion();
        return riddle;
    }

    [Fact]
    public void RiddleAveragesResetsTheTypeAndKeepsTheClosingQuestionLast()
    {
        using Play play = new Play();
        Battle battle = play.battle;
        play.Begin();

        // Equality, "Redistribute everything equally": both sides to the average, rounded down.
        battle.player.patience.Reset(61);
        battle.opponent.patience.Reset(40);
        battle.player.rep.Reset(20);
        battle.opponent.rep.Reset(90);
        // Patience 61 and 40 average 50.5, which becomes 50 on both sides, and reputation 20 and
        // 90 average 55.
        Asking(play, 3, 9).AnswerQuestion(2);
        Assert.Equal(new[] { 50, 50, 55, 55 }, new[] { battle.player.patience.health, battle.opponent.patience.health, battle.player.rep.health, battle.opponent.rep.health });

        // Type: the troll becomes Ignorant with that type's bars, or the generic person.
        Riddle riddle = Asking(play, 5, 9);
        riddle.AnswerQuestion(1);
        Assert.Equal(Battle.TrollClass.Ignorant, battle.trollType);
        Assert.Equal("Ignorant Troll", battle.opponent.nameText.text);
        Assert.Equal(new[] { 70, 30 }, new[] { battle.opponent.patience.health, battle.opponent.rep.health });
        // The answered question is removed from the list, which leaves only the closing one.
        Assert.Equal(new List<int> { 9 }, riddle.questions);
        Asking(play, 5, 9).AnswerQuestion(3);
        Assert.Equal("Random Internet Person", battle.opponent.nameText.text);
        Assert.Equal(new[] { 50, 50 }, new[] { battle.opponent.patience.health, battle.opponent.rep.health });

        // The closing question comes only when it is the last one left.
        Random.InitState(5);
        riddle = new Riddle(battle);
        for (int asked = 0; asked < 9; asked++)
        {
            riddle.AskQuestion();
            Assert.NotEqual(9, riddle.questions[riddle.selected]);
            riddle.AnswerQuestion(0);
        }
        // After nine answered questions only the closing one remains, so its text is asked.
        riddle.AskQuestion();
        Assert.Equal("You have answered all my questions, yet I feel no closer to understanding any of this.", riddle.question);
    }

    [Fact]
    public void HealthStaysWithinZeroAndAHundred()
    {
        using Play play = new Play();
        Health bar = play.battle.player.rep;
        bar.Reset(30);
        // Damage past zero stops at zero, and lastDamage records only the 30 actually lost, which
        // the damage text shows.
        bar.Damage(45);
        Assert.Equal(0, bar.health);
        Assert.Equal(30, bar.lastDamage);
        Assert.Equal("-30", bar.healthDmgText.text);
        bar.Damage(5);
        // A hit on an empty bar loses nothing, so lastDamage is 0 and the text is hidden.
        Assert.Equal(0, bar.lastDamage);
        Assert.False(bar.healthDmgText.enabled);
        bar.Reset(90);
        // From 90, a boost of 25 stops at 100, and the text shows only the 10 actually gained.
        bar.Boost(25);
        Assert.Equal(100, bar.health);
        Assert.Equal("+10", bar.healthBoostText.text);
        bar.Boost(5);
        Assert.False(bar.healthBoostText.enabled);
    }

    /// <summary>
    /// A run that ends from the pause menu with that many trolls defeated.
    /// </summary>
    static string Run(Play play, string name, int defeated, Health emptied = null)
    {
        play.Begin("Paladin", name);
        // Level is set directly, so the score recorded for the run is the count passed in.
        play.battle.level = defeated;
        if (emptied != null)
            emptied.Damage(100);
        return play.Do("back", "click MAIN MENU", "back");
    }

    [Fact]
    public void HighScoresInsertInDescendingOrderAndDefeatLinesFollowTheEmptiedBar()
    {
        using Play play = new Play();
        Run(play, "Nine", 9);
        Run(play, "Five", 5);
        Run(play, "Three", 3);
        Run(play, "Later", 5);
        // A tie goes below the score already there: Later's 5 lands under Five's and pushes 3 down
        // to slot 3, while slot 4 still holds 0.
        Assert.Equal(new[] { 9, 5, 5, 3, 0 }, Enumerable.Range(0, 5).Select(i => PlayerPrefs.GetInt("defeated" + i)));
        Assert.StartsWith("FIVE ", play.menu.message1[1]);
        Assert.StartsWith("LATER ", play.menu.message1[2]);

        // Reads one of MainMenu's private line pools by field name, so renaming those fields
        // breaks this test.
        string[] Lines(string pool) => (string[])typeof(MainMenu).GetField(pool, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(play.menu);
        // A run with no troll defeated takes the first empty slot, above older ones.
        Run(play, "Calm", 0);
        Assert.Contains(Lines("apathyDefeat"), line => play.menu.message2[4].EndsWith(line));
        Run(play, "Tired", 0, play.battle.player.patience);
        Assert.Contains(Lines("patienceDefeat"), line => play.menu.message2[4].EndsWith(line));
        Run(play, "Shamed", 0, play.battle.player.rep);
        Assert.Contains(Lines("repDefeat"), line => play.menu.message2[4].EndsWith(line));
        // Tired and Shamed each went into slot 4 after Calm, which pushed Calm down two places to
        // slot 6.
        Assert.StartsWith("CALM ", play.menu.message1[6]);
    }

    [Fact]
    public void MenuCursorWrapsAroundTheRows()
    {
        using Play play = new Play();
        // Up from row 0 wraps to the last row, 3, and down from there wraps back to 0; row 3 is
        // the one that opens the credits.
        play.Do("up");
        Assert.Equal(3, play.menu.selectorNum);
        play.Do("down");
        Assert.Equal(0, play.menu.selectorNum);
        play.Do("up", "enter");
        Assert.Equal(MainMenu.GameScreen.Credits, play.menu.gameScreen);
    }

    [Fact]
    public void LeaderboardsRetryAFailedFindAndGiveUpAfterTen()
    {
        FieldInfo found = typeof(SteamLeaderboards).GetField("s_initialized", BindingFlags.NonPublic | BindingFlags.Static);
        // The private static initialised flag is cleared, so the new session runs the leaderboard
        // find again instead of reusing an earlier result.
        found.SetValue(null, false);
        // Three failing calls are retried until the find succeeds, so the score is still sent.
        SteamAPI.failingCalls = 3;
        using Play play = new Play();
        Assert.Contains("steam: score 9 991", play.Do(Play.SongKeys));

        found.SetValue(null, false);
        // Eleven failures outlast the ten tries, so no score is sent.
        SteamAPI.failingCalls = 11;
        play.Restart();
        Assert.DoesNotContain("steam: score", play.Do(Play.SongKeys));
        // The failure count is static, so it is set back to zero for the tests that follow.
        SteamAPI.failingCalls = 0;
    }
}
