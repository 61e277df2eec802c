using Steamworks;
using UnityEngine;

/// <summary>
/// The achievements the game unlocks, and how often each class was picked. Every change is stored
/// on Steam at once.
/// </summary>
public class SteamStatsAndAchievements : MonoBehaviour
{
    public enum Achievement { FAVOR_DRUID, CHOICE, HERO };

    int paladins, clerics, mages, rogues;

    public int Paladins { get { return paladins; } set { paladins = value; StoreStat("Paladins", value); } }
    public int Clerics { get { return clerics; } set { clerics = value; StoreStat("Clerics", value); } }
    public int Mages { get { return mages; } set { mages = value; StoreStat("Mages", value); } }
    public int Rogues { get { return rogues; } set { rogues = value; StoreStat("Rogues", value); } }

    public void UnlockAchievement(Achievement achievement)
    {
        SteamUserStats.SetAchievement(achievement.ToString());
        SteamUserStats.StoreStats();
    }

    void StoreStat(string stat, int value)
    {
        SteamUserStats.SetStat(stat, value);
        SteamUserStats.StoreStats();
    }
}
