using Steamworks;
using UnityEngine;

/// <summary>
/// Brings Steam up at Awake and runs its callbacks each frame. SteamLeaderboards and
/// SteamStatsAndAchievements sit on the same object.
/// </summary>
public class SteamManager : MonoBehaviour
{
    public static bool Initialized { get; private set; }
    public static SteamStatsAndAchievements StatsAndAchievements { get; private set; }
    public static SteamLeaderboards Leaderboards { get; private set; }

    void Awake()
    {
        StatsAndAchievements = GetComponent<SteamStatsAndAchievements>();
        Leaderboards = GetComponent<SteamLeaderboards>();
        Initialized = SteamAPI.Init();
        // The boards are looked up once, as soon as Steam is up.
        if (Initialized)
            Leaderboards.Initialize();
    }

    void Update()
    {
        if (Initialized)
            SteamAPI.RunCallbacks();
    }
}
