using System;
using System.IO;
using Xunit;

// The engine's scene, time and input are one per process, as in Unity.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The scene the start builds, played through the start's commands with a fixed seed, in a data
/// folder of its own.
/// </summary>
public sealed class Play : IDisposable
{
    public readonly string data = Path.Combine(Path.GetTempPath(), "trolls-" + Guid.NewGuid().ToString("N"));
    public Session session;

    public Play(int seed = 1) { Restart(seed); }

    /// <summary>
    /// The next start of the program, on the same data folder.
    /// </summary>
    public void Restart(int seed = 1) { Capture(() => session = new Session(data, seed)); }

    /// <summary>
    /// The main menu's keys that show the song.
    /// </summary>
    public static readonly string[] SongKeys = { "up", "up", "down", "down", "left", "right", "left", "right", "key B", "key A" };

    public MainMenu menu => session.scene.mainMenu;
    public Battle battle => session.scene.battle;

    /// <summary>
    /// Runs the commands and returns what they printed.
    /// </summary>
    public string Do(params string[] commands) => Capture(() => { foreach (string command in commands) session.Do(command); });

    /// <summary>
    /// Character select with that class, then Begin: the first troll speaks.
    /// </summary>
    public string Begin(string hero = "Paladin", string name = "Ada") => Do("click Battle for Social Justice", "click " + hero, "type name " + name, "click Begin");

    /// <summary>
    /// Next until it is the player's turn, or the druid asks, or the run is over.
    /// </summary>
    public void NextUntilChoice()
    {
        for (int i = 0; i < 10 && menu.gameScreen == MainMenu.GameScreen.Game && battle.turn != Battle.Turn.Player && battle.turn != Battle.Turn.DruidRiddle; i++)
            Do("click Next");
    }

    static string Capture(Action action)
    {
        TextWriter previous = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(previous);
        }
        return output.ToString();
    }

    public void Dispose()
    {
        if (Directory.Exists(data))
            Directory.Delete(data, true);
    }
}
