/*
 * Looks up each Steam leaderboard named in leaderboardNames, one at a time, then uploads scores
 * that keep each player's best. Initialize starts the Board coroutine for the current board.
 * RetrieveBoard sends a find request, and its result arrives in OnLeaderboardFindResult, which
 * either stores the handle or flags a retry. Once a board is found, Board advances currentBoard
 * and calls Initialize for the next one. After the last board it sets s_initialized, which
 * UpdateScore requires.
 */
using Steamworks;
using System.Collections;
using UnityEngine;

public class SteamLeaderboards : MonoBehaviour
{
    private const ELeaderboardUploadScoreMethod s_leaderboardMethod = ELeaderboardUploadScoreMethod.k_ELeaderboardUploadScoreMethodKeepBest;
    private static string[] leaderboardNames = { "TrollsOutlasted", "ChampionStreak", "TurnsSinceCaustic", "DamageDone", "Misses", "Combo", "DamageTaken", "9", "PaladinBest", "ClericBest", "MageBest", "RogueBest" };

    private static SteamLeaderboard_t[] leaderboards = new SteamLeaderboard_t[leaderboardNames.Length];

    /// <summary>
    /// Same order as leaderboardNames, so a member's value indexes both arrays; Nine maps to the
    /// board named "9".
    /// </summary>
    public enum Boards { TrollsOutlasted, ChampionStreak, TurnsSinceCaustic, DamageDone, Misses, Combo, DamageTaken, Nine, PaladinBest, ClericBest, MageBest, RogueBest }

    private static bool s_initialized = false;

    int currentBoard;
    int failureCount;
    bool boardFound;
    bool retryBoard;

    public void Initialize()
    {
        failureCount = 0;
        boardFound = false;
        retryBoard = true;

        StartCoroutine(Board());
    }
    public void RetrieveBoard(int board)
    {
        retryBoard = false;
        SteamAPICall_t handle = SteamUserStats.FindLeaderboard(leaderboardNames[board]);
        m_findResult.Set(handle, OnLeaderboardFindResult);
    }

    IEnumerator Board()
    {
        while(!boardFound)
        {
            if(retryBoard)
            {
                // More than 10 failed lookups for the current board end the chain, which leaves
                // s_initialized false, so UpdateScore only logs an error.
                if (failureCount > 10)
                {
                    StopCoroutine(Board());
                    yield break;
                }
                RetrieveBoard(currentBoard);
            }
            yield return null;
        }

        currentBoard++;

        if(currentBoard == leaderboards.Length)
        {
            s_initialized = true;
        }
        else
        {
            Initialize();
        }
    }

    static CallResult<LeaderboardFindResult_t> m_findResult = new CallResult<LeaderboardFindResult_t>();
    void OnLeaderboardFindResult(LeaderboardFindResult_t pCallback, bool failure)
    {
        // A zero handle is treated like a failed call: it is counted, and Board sends a new
        // request on its next frame.
        if (failure || pCallback.m_hSteamLeaderboard.m_SteamLeaderboard == 0)
        {
            failureCount++;
            retryBoard = true;
        }
        else
        {
            leaderboards[currentBoard] = pCallback.m_hSteamLeaderboard;
            boardFound = true;
        }
    }

    public void UpdateScore(int board, int score)
    {
        if (!s_initialized)
        {
            Debug.LogError("Leaderboards not initialized");
            return;
        }

        SteamAPICall_t handle = SteamUserStats.UploadLeaderboardScore(leaderboards[board], s_leaderboardMethod, score, null, 0);
        m_uploadResult.Set(handle, OnLeaderboardUploadResult);
    }

    static CallResult<LeaderboardScoreUploaded_t> m_uploadResult = new CallResult<LeaderboardScoreUploaded_t>();
    static void OnLeaderboardUploadResult(LeaderboardScoreUploaded_t pCallback, bool failure)
    {
        if (failure)
        {
            Debug.LogError("leaderboard upload failure - " + pCallback.m_bSuccess + " New rank: " + pCallback.m_nGlobalRankNew + " Score " + pCallback.m_nScore);
        }
    }
}
