using Steamworks;
using UnityEngine;

/// <summary>
/// The achievements the game unlocks, and how often each class was picked. Each count goes on from
/// the stat Steam keeps, and every change is stored on Steam at once.
/// </summary>
public class SteamStatsAndAchievements : MonoBehaviour
{
    public enum Achievement { FAVOR_DRUID, CHOICE, HERO };

    public int Paladins { get { return Stat("Paladins"); } set { StoreStat("Paladins", value); } }
    public int Clerics { get { return Stat("Clerics"); } set { StoreStat("Clerics", value); } }
    public int Mages { get { return Stat("Mages"); } set { StoreStat("Mages", value); } }
    public int Rogues { get { return Stat("Rogues"); } set { StoreStat("Rogues", value); } }

    public void UnlockAchievement(Achievement achievement)
    {
        SteamUserStats.SetAchievement(achievement.ToString());
        SteamUserStats.StoreStats();
    }

    int Stat(string stat)
    {
        int value;
        SteamUserStats.GetStat(stat, out value);
        return value;
    }

    void StoreStat(string stat, int value)
    {
        SteamUserStats.SetStat(stat, value);
        SteamUserStats.StoreStats();
    }
}
