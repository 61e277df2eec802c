// Stand-in for the Steam client, which can't run here: an in-memory client with the calls the game
// makes. Boards, scores, stats and achievements last until the next SteamAPI.Init; each one it
// stores is printed as a line "steam: ...".
using System;
using System.Collections.Generic;

namespace Steamworks
{
    public struct SteamAPICall_t
    {
        public ulong m_SteamAPICall;

        public SteamAPICall_t(ulong value) { m_SteamAPICall = value; }
    }

    public struct SteamLeaderboard_t
    {
        public ulong m_SteamLeaderboard;

        public SteamLeaderboard_t(ulong value) { m_SteamLeaderboard = value; }
    }

    public struct AppId_t
    {
        public uint m_AppId;

        public AppId_t(uint value) { m_AppId = value; }
    }

    public struct LeaderboardFindResult_t
    {
        public SteamLeaderboard_t m_hSteamLeaderboard;
    }

    public struct LeaderboardScoreUploaded_t
    {
        public byte m_bSuccess;
        public int m_nScore;
        public int m_nGlobalRankNew;
    }

    public enum ELeaderboardUploadScoreMethod
    {
        k_ELeaderboardUploadScoreMethodNone,
        k_ELeaderboardUploadScoreMethodKeepBest,
        k_ELeaderboardUploadScoreMethodForceUpdate
    }

    public enum EOverlayToStoreFlag { k_EOverlayToStoreFlag_None }

    public static class SteamAPI
    {
        internal static Dictionary<ulong, object> results = new Dictionary<ulong, object>();
        internal static HashSet<ulong> failed = new HashSet<ulong>();
        internal static List<CallResult> waiting = new List<CallResult>();
        static ulong lastCall;

        /// <summary>
        /// Stand-in only: the next this many calls end in an IO failure, as when the connection to
        /// Steam drops. Only a test sets it, before Init.
        /// </summary>
        public static int failingCalls;

        /// <summary>
        /// Connects to the in-memory client, which starts empty.
        /// </summary>
        public static bool Init()
        {
            results.Clear();
            failed.Clear();
            waiting.Clear();
            SteamUserStats.Clear();
            return true;
        }

        /// <summary>
        /// Hands each pending call result to its handler.
        /// </summary>
        public static void RunCallbacks()
        {
            List<CallResult> ready = new List<CallResult>(waiting);
            waiting.Clear();
            foreach (CallResult callResult in ready)
                callResult.Dispatch();
        }

        internal static SteamAPICall_t Call(object result)
        {
            lastCall++;
            results[lastCall] = result;
            if (failingCalls > 0)
            {
                failingCalls--;
                failed.Add(lastCall);
            }
            return new SteamAPICall_t(lastCall);
        }
    }

    public abstract class CallResult
    {
        internal abstract void Dispatch();
    }

    /// <summary>
    /// Waits for one call at a time: a new Set replaces the call before it.
    /// </summary>
    public sealed class CallResult<T> : CallResult
    {
        public delegate void APIDispatchDelegate(T param, bool bIOFailure);

        APIDispatchDelegate handler;
        ulong call;

        public CallResult(APIDispatchDelegate func = null) { handler = func; }

        public void Set(SteamAPICall_t hAPICall, APIDispatchDelegate func = null)
        {
            if (func != null)
                handler = func;
            call = hAPICall.m_SteamAPICall;
            if (!SteamAPI.waiting.Contains(this))
                SteamAPI.waiting.Add(this);
        }

        internal override void Dispatch()
        {
            object result;
            bool failure = SteamAPI.failed.Remove(call);
            SteamAPI.results.TryGetValue(call, out result);
            SteamAPI.results.Remove(call);
            if (handler != null)
                handler(failure || result == null ? default(T) : (T)result, failure);
        }
    }

    public static class SteamUserStats
    {
        static Dictionary<string, ulong> boards = new Dictionary<string, ulong>();
        static Dictionary<ulong, string> boardNames = new Dictionary<ulong, string>();
        static Dictionary<ulong, int> scores = new Dictionary<ulong, int>();
        static Dictionary<string, int> stats = new Dictionary<string, int>();
        static List<string> unstored = new List<string>();

        internal static void Clear()
        {
            boards.Clear();
            boardNames.Clear();
            scores.Clear();
            stats.Clear();
            unstored.Clear();
        }

        /// <summary>
        /// The board of that name, made with a new handle the first time it is asked for.
        /// </summary>
        public static SteamAPICall_t FindLeaderboard(string pchLeaderboardName)
        {
            ulong handle;
            if (!boards.TryGetValue(pchLeaderboardName, out handle))
            {
                handle = (ulong)boards.Count + 1;
                boards[pchLeaderboardName] = handle;
                boardNames[handle] = pchLeaderboardName;
            }
            return SteamAPI.Call(new LeaderboardFindResult_t { m_hSteamLeaderboard = new SteamLeaderboard_t(handle) });
        }

        /// <summary>
        /// Keeps the score on the board, where KeepBest keeps the higher one; this one player is
        /// first on every board.
        /// </summary>
        public static SteamAPICall_t UploadLeaderboardScore(SteamLeaderboard_t hSteamLeaderboard, ELeaderboardUploadScoreMethod eLeaderboardUploadScoreMethod, int nScore, int[] pScoreDetails, int cScoreDetailsCount)
        {
            string boardName;
            if (!boardNames.TryGetValue(hSteamLeaderboard.m_SteamLeaderboard, out boardName))
                return SteamAPI.Call(new LeaderboardScoreUploaded_t());
            int best;
            if (eLeaderboardUploadScoreMethod != ELeaderboardUploadScoreMethod.k_ELeaderboardUploadScoreMethodKeepBest
                || !scores.TryGetValue(hSteamLeaderboard.m_SteamLeaderboard, out best) || nScore > best)
            {
                scores[hSteamLeaderboard.m_SteamLeaderboard] = nScore;
                Console.WriteLine("steam: score " + boardName + " " + nScore);
            }
            return SteamAPI.Call(new LeaderboardScoreUploaded_t { m_bSuccess = 1, m_nScore = nScore, m_nGlobalRankNew = 1 });
        }

        /// <summary>
        /// The stat as it was last set; false, and 0, for one never set.
        /// </summary>
        public static bool GetStat(string pchName, out int pData)
        {
            return stats.TryGetValue(pchName, out pData);
        }

        public static bool SetStat(string pchName, int nData)
        {
            stats[pchName] = nData;
            unstored.Add("stat " + pchName + " " + nData);
            return true;
        }

        public static bool SetAchievement(string pchName)
        {
            unstored.Add("achievement " + pchName);
            return true;
        }

        /// <summary>
        /// Stores what was set since the last store.
        /// </summary>
        public static bool StoreStats()
        {
            foreach (string line in unstored)
                Console.WriteLine("steam: " + line);
            unstored.Clear();
            return true;
        }
    }

    public static class SteamUtils
    {
        /// <summary>
        /// There is no overlay here.
        /// </summary>
        public static bool IsOverlayEnabled() { return false; }
    }

    public static class SteamFriends
    {
        /// <summary>
        /// There is no overlay to open a store page in.
        /// </summary>
        public static void ActivateGameOverlayToStore(AppId_t nAppID, EOverlayToStoreFlag eFlag) { }
    }
}
