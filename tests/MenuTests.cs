/*
 * These tests drive the menus around the battle through Play, with keyboard commands (up, down,
 * left, right, enter, back), clicks by label, and set, type, key and wait commands. They check
 * MainMenu.gameScreen, the text each Do call returns and the stub platform state, such as Screen
 * and the session's Quit flag. Restart is used to check what a new start keeps: the options, the
 * high scores and their erasure. The screenshot test reads the saved PNG by its chunk layout and
 * inflates the pixel data to check its size.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using UnityEngine;
using Xunit;
using static MainMenu;

/// <summary>
/// The menus around the battle, played as a user plays them.
/// </summary>
public class MenuTests
{
    [Fact]
    public void MainMenuOpensEachScreenByKeyboardAndMouse()
    {
        using Play play = new Play();
        // From the first screen, one back leads to Credits and a second back leads to the main
        // menu.
        string main = play.Do("back", "back");
        // With no score recorded yet, there is no Hall of Champions row.
        Assert.DoesNotContain("[Hall of Champions]", main);
        Assert.Contains("[Battle for Social Justice]\n[How To Play The Game]\n[Options]\n[Don't Battle for Social Justice]\n", main);
        Assert.Equal(GameScreen.Main, play.menu.gameScreen);

        // The mark shows the row that enter picks.
        Assert.Contains("\n> [How To Play The Game]\n", play.Do("down"));
        play.Do("enter");
        Assert.Equal(GameScreen.HowToPlay, play.menu.gameScreen);
        play.Do("back", "down", "down", "enter");
        Assert.Equal(GameScreen.Options, play.menu.gameScreen);
        // Back on the main menu, the mark starts on the first row again, so enter opens character
        // select.
        play.Do("back", "enter");
        Assert.Equal(GameScreen.CharacterSelect, play.menu.gameScreen);
        play.Do("back", "click Don't Battle for Social Justice");
        Assert.Equal(GameScreen.Credits, play.menu.gameScreen);

        // A score puts the Hall of Champions in row 3, above Credits.
        play.Do("back");
        play.Begin();
        // Ending a run records a score, and back from Postgame returns to the main menu.
        main = play.Do("back", "click MAIN MENU", "back");
        Assert.Contains("[Hall of Champions]", main);
        // Three downs from the first row reach the Hall row.
        play.Do("down", "down", "down", "enter");
        Assert.Equal(GameScreen.Champions, play.menu.gameScreen);
    }

    [Fact]
    public void OptionsAreSavedByApplyOrBackAndLoadedAtTheNextStart()
    {
        using Play play = new Play();
        // Apply sets the screen at once, before any restart.
        play.Do("click Options", "set MusicVolume 0", "set SFXVolume 0.3", "set Res 2", "click Fullscreen", "click Apply");
        Assert.Equal(1600, Screen.width);
        Assert.True(Screen.fullScreen);
        play.Restart();
        Assert.Equal(0f, play.session.scene.sound.musicVolume, 3);
        Assert.Equal(1600, Screen.width);
        string options = play.Do("click Options");
        // Volumes show as percents: 0 gives 0% and 0.3 gives 30%.
        Assert.Contains("Music Volume\n0%\nSFX Volume\n30%\nResolution\n1600 x 900\nCurrent Resolution: 1600 x 900\n[x] Fullscreen", options);
        Assert.Contains("music: Minstrels 0\n", options);

        // Back saves them too: the keyboard turns the music up and the fullscreen off.
        play.Do("right", "down", "down", "down", "left", "back");
        play.Restart();
        Assert.Equal(0.1f, play.session.scene.sound.musicVolume, 3);
        Assert.False(Screen.fullScreen);
    }

    [Fact]
    public void HowToPlayTurnsItsThreePages()
    {
        using Play play = new Play();
        play.Do("click How To Play The Game");
        // The first of the three pages hides the left arrow.
        Assert.Equal("HowTo0", play.session.scene.menuHandler.images[0].sprite.name);
        Assert.False(play.menu.leftButton.activeSelf);
        // Both the arrow button and the right key turn a page, taking page 0 to page 2. The last
        // page hides the right arrow.
        play.Do("click >", "right");
        Assert.Equal("HowTo2", play.session.scene.menuHandler.images[0].sprite.name);
        Assert.False(play.menu.rightButton.activeSelf);
        // This ends on page 1, so right on the last page does not move past it.
        play.Do("right", "left");
        Assert.Equal("HowTo1", play.session.scene.menuHandler.images[0].sprite.name);
        play.Do("click <");
        Assert.Equal("HowTo0", play.session.scene.menuHandler.images[0].sprite.name);
        Assert.True(play.menu.rightButton.activeSelf);
    }

    [Fact]
    public void CharacterSelectPicksEachClassAndBeginsWithTheTypedName()
    {
        using Play play = new Play();
        string paladin = play.Do("click Battle for Social Justice");
        Assert.Contains("the Social Justice Paladin", paladin);
        // The patron deity line and its field appear only for the Cleric.
        Assert.DoesNotContain("Your patron deity is r/", paladin);
        string cleric = play.Do("click Cleric");
        Assert.Contains("Your patron deity is r/", cleric);
        Assert.True(play.menu.subnameField.activeSelf);
        Assert.Contains("the Social Justice Mage", play.Do("right"));
        Assert.False(play.menu.subnameField.activeSelf);
        Assert.Contains("the Social Justice Rogue", play.Do("click Rogue"));
        // The classes run Paladin, Cleric, Mage, Rogue and wrap both ways: right from Rogue gives
        // Paladin, and three lefts from Paladin give Cleric.
        Assert.Contains("the Social Justice Paladin", play.Do("right"));
        play.Do("left", "left", "left");
        Assert.Equal(Warrior.Cleric, play.menu.warrior);
        // Typing into a field that is hidden reports that there is no such field.
        Assert.Contains("no field deity", play.Do("click Mage", "type deity cats"));

        string game = play.Do("click Cleric", "type deity cats", "type name Ada", "click Begin");
        Assert.Equal(GameScreen.Game, play.menu.gameScreen);
        // The battle opens with the typed name, the class line and both bars at 100.
        Assert.Contains("Ada\nthe Social Justice Cleric\nPlayerPatience 100\nPlayerRep 100", game);
        Assert.Contains("[Next]", game);
        Assert.Equal("cats", play.battle.subName);
    }

    [Fact]
    public void PauseResumesOpensOptionsAndEndsTheRun()
    {
        using Play play = new Play();
        play.Begin();
        string pause = play.Do("back");
        Assert.Equal(GameScreen.Pause, play.menu.gameScreen);
        // The pause screen does not show the battle's bars.
        Assert.DoesNotContain("PlayerPatience", pause);
        play.Do("click RESUME");
        Assert.Equal(GameScreen.Game, play.menu.gameScreen);
        play.Do("back", "click OPTIONS");
        Assert.Equal(GameScreen.Options, play.menu.gameScreen);
        // Back from Options returns to Pause, and back from Pause resumes the battle.
        play.Do("back");
        Assert.Equal(GameScreen.Pause, play.menu.gameScreen);
        play.Do("back");
        Assert.Equal(GameScreen.Game, play.menu.gameScreen);
        // Main Menu from pause ends the run and marks it over.
        play.Do("back", "click MAIN MENU");
        Assert.Equal(GameScreen.Postgame, play.menu.gameScreen);
        Assert.True(play.battle.gameover);
    }

    [Fact]
    public void PostgameShowsTheScoreAndTheHallKeepsTheTopTen()
    {
        using Play play = new Play();
        play.Begin("Paladin", "Ada");
        play.battle.level = 2;
        string postgame = play.Do("back", "click MAIN MENU");
        // The name is upper-cased in the score line.
        Assert.Contains("ADA the Social Justice Paladin \n", postgame);
        Assert.Contains(" 2 ", postgame);
        Assert.Contains("[Tweet]", postgame);

        play.Do("back");
        play.Begin("Cleric", "Bo");
        play.battle.level = 5;
        play.Do("back", "click MAIN MENU", "back");
        // After a restart, the Hall is built from the saved scores.
        play.Restart();
        string hall = play.Do("click Hall of Champions");
        int bo = hall.IndexOf("BO the Social Justice Cleric of r/ ");
        int ada = hall.IndexOf("ADA the Social Justice Paladin ");
        // The higher score, 5, is listed above 2; the hall text is passed as the failure message.
        Assert.True(bo >= 0 && bo < ada, hall);
        // The portraits follow the same order, and the third image is hidden because there are
        // only two entries.
        Assert.Equal(new[] { "Cleric0", "Paladin0" }, play.session.scene.menuHandler.images.Take(2).Select(image => image.sprite.name));
        Assert.False(play.session.scene.menuHandler.images[2].gameObject.activeSelf);

        // Erasing returns to the main menu without the Hall row, and the erasure still holds after
        // a restart.
        string main = play.Do("click Erase High Scores");
        Assert.Equal(GameScreen.Main, play.menu.gameScreen);
        Assert.DoesNotContain("[Hall of Champions]", main);
        play.Restart();
        Assert.DoesNotContain("[Hall of Champions]", play.Do("back", "back"));
    }

    [Fact]
    public void CreditsOpenTheLinksAndQuit()
    {
        using Play play = new Play();
        play.Do("click Don't Battle for Social Justice");
        // Each link goes through Application.OpenURL, which this stub prints as "open" followed by
        // the address.
        Assert.Contains("open http://www.renravex.example\n", play.Do("click www.renravex.example"));
        Assert.Contains("open https://www.twitter.com/Renravex\n", play.Do("click @RENRAVEX"));
        play.Do("click Exit");
        Assert.True(play.session.Quit);

        play.Restart();
        // After a restart, one back shows Credits, where enter quits.
        play.Do("back");
        Assert.Equal(GameScreen.Credits, play.menu.gameScreen);
        play.Do("enter");
        Assert.True(play.session.Quit);
    }

    [Fact]
    public void TweetCarriesThePostgameMessage()
    {
        using Play play = new Play();
        play.Begin("Rogue", "Ada");
        play.Do("back", "click MAIN MENU");
        string tweet = play.Do("click Tweet");
        // The message is URL-encoded, so spaces become + and # becomes %23.
        Assert.StartsWith("open https://twitter.com/intent/tweet?text=ADA+the+Social+Justice+Rogue+", tweet);
        Assert.Contains("+nobody+%23SocialJusticeWarriors&url=", tweet);
    }

    [Fact]
    public void ScreenshotSavesTheNextNumberedPngOfTheScreen()
    {
        using Play play = new Play();
        play.Begin();
        // Two screenshots are numbered 0 and 1.
        play.Do("back", "click MAIN MENU", "click Screenshot", "click Screenshot");
        string screens = Path.Combine(play.data, "Screens");
        Assert.Equal(new[] { "0.png", "1.png" }, Directory.GetFiles(screens).Select(Path.GetFileName).OrderBy(n => n));

        byte[] png = File.ReadAllBytes(Path.Combine(screens, "1.png"));
        Assert.Equal(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, png.Take(8));
        Assert.Equal("IHDR", System.Text.Encoding.ASCII.GetString(png, 12, 4));
        // The width and height are the first two 4-byte big-endian values of the IHDR data, at
        // offsets 16 and 20.
        Assert.Equal(Screen.width, Number(png, 16));
        Assert.Equal(Screen.height, Number(png, 20));
        // The 13 bytes of IHDR data end at 28 and its CRC at 32. The next chunk's length is
        // therefore at 33, its type at 37 and its data at 41.
        int length = Number(png, 33);
        Assert.Equal("IDAT", System.Text.Encoding.ASCII.GetString(png, 37, 4));
        using ZLibStream rows = new ZLibStream(new MemoryStream(png, 41, length), CompressionMode.Decompress);
        MemoryStream pixels = new MemoryStream();
        rows.CopyTo(pixels);
        // Each row is one filter byte plus 3 bytes a pixel. For example, 1600 wide gives 4801
        // bytes a row. All the rows are expected in this one IDAT chunk.
        Assert.Equal(Screen.height * (1 + 3 * Screen.width), pixels.Length);
        // The final chunk's type is followed only by its 4-byte CRC, so the type sits 8 bytes from
        // the end.
        Assert.EndsWith("IEND", System.Text.Encoding.ASCII.GetString(png, png.Length - 8, 4));
    }

    /// <summary>
    /// This reads a 4-byte big-endian number. For example, bytes 0, 0, 6, 64 give 1600.
    /// </summary>
    static int Number(byte[] bytes, int at) => bytes[at] << 24 | bytes[at + 1] << 16 | bytes[at + 2] << 8 | bytes[at + 3];

    [Fact]
    public void StoreButtonOpensTheStorePageWithNoOverlay()
    {
        using Play play = new Play();
        // The store page is opened through OpenURL, so it is printed as an address.
        Assert.StartsWith("open http://store.steampowered.com/app/0/\n", play.Do("click Store"));
    }

    [Fact]
    public void KeyAAtTheEndOfTheMainMenuSequenceShowsTheSongDetunesAndBackQuits()
    {
        using Play play = new Play();
        // Key A alone does not show the song; only the full SongKeys sequence, which ends with it,
        // does.
        Assert.DoesNotContain("Now playing: 991", play.Do("key A"));
        string shown = play.Do(Play.SongKeys);
        Assert.Contains("Now playing: 991", shown);
        // The song's number is also posted as a score.
        Assert.Contains("steam: score 9 991", shown);
        play.Do("wait 2");
        // Two seconds later, the pitch has moved below 1, into 0.4 to 0.95.
        Assert.InRange(play.session.scene.sound.source.pitch, 0.4f, 0.95f);
        play.Do("back");
        Assert.True(play.session.Quit);
    }
}
