// Stand-in for Unity's local social platform (and the base of the Game Center stand-in): signs in at once and keeps
// what is reported, the best score per leaderboard and the highest progress per achievement, for the host and tests.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms.Impl;

namespace UnityEngine.SocialPlatforms
{
    public partial class Local : ISocialPlatform
    {
        readonly LocalUser m_LocalUser = new LocalUser();
        readonly Dictionary<string, long> m_Scores = new Dictionary<string, long>();
        readonly Dictionary<string, double> m_Progress = new Dictionary<string, double>();

        /// <summary>Stand-in only: the best score reported to each leaderboard.</summary>
        public IReadOnlyDictionary<string, long> ReportedScores { get { return m_Scores; } }
        /// <summary>Stand-in only: the highest progress (percent) reported for each achievement.</summary>
        public IReadOnlyDictionary<string, double> ReportedProgress { get { return m_Progress; } }
        /// <summary>Stand-in only: how often the achievements screen was asked for (nothing is shown).</summary>
        public int AchievementsUIShown { get; private set; }

        protected virtual string PlatformName { get { return "Local"; } }

        public ILocalUser localUser { get { return m_LocalUser; } }

        public void Authenticate(ILocalUser user, Action<bool> callback)
        {
            var local = user as LocalUser;
            if (local != null) local.m_Authenticated = true;
            Debug.Log(PlatformName + ": signed in as Player");
            if (callback != null) callback(true);
        }

        public void LoadFriends(ILocalUser user, Action<bool> callback)
        {
            if (callback != null) callback(VerifyUser());
        }

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            if (!VerifyUser() || string.IsNullOrEmpty(achievementID)) { if (callback != null) callback(false); return; }
            double kept;
            if (!m_Progress.TryGetValue(achievementID, out kept) || progress > kept) m_Progress[achievementID] = progress;
            Debug.Log(PlatformName + ": achievement " + achievementID + " progress " + progress);
            if (callback != null) callback(true);
        }

        // Loading answers with nothing: the stand-in keeps no descriptions, and what was reported is for the host and tests.
        public void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback)
        {
            VerifyUser();
            if (callback != null) callback(new IAchievementDescription[0]);
        }

        public void LoadAchievements(Action<IAchievement[]> callback)
        {
            // Unlike Unity's Local, which returns without calling back when no user is signed in,
            // this still calls back, with an empty array.
            VerifyUser();
            if (callback != null) callback(new IAchievement[0]);
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            if (!VerifyUser() || string.IsNullOrEmpty(board)) { if (callback != null) callback(false); return; }
            long kept;
            if (!m_Scores.TryGetValue(board, out kept) || score > kept) m_Scores[board] = score;
            Debug.Log(PlatformName + ": score " + score + " reported to " + board);
            if (callback != null) callback(true);
        }

        public void LoadScores(string leaderboardID, Action<IScore[]> callback)
        {
            VerifyUser();
            if (callback != null) callback(new IScore[0]);
        }

        public void ShowAchievementsUI()
        {
            AchievementsUIShown++;
            Debug.Log(PlatformName + ": achievements screen (not shown in the stand-in)");
        }

        public void ShowLeaderboardUI()
        {
            Debug.Log(PlatformName + ": leaderboard screen (not shown in the stand-in)");
        }

        bool VerifyUser()
        {
            if (m_LocalUser.authenticated) return true;
            Debug.LogWarning("You need to authenticate the local user first");
            return false;
        }
    }
}

namespace UnityEngine.SocialPlatforms.Impl
{
    public partial class LocalUser : ILocalUser
    {
        internal bool m_Authenticated;

        public void Authenticate(Action<bool> callback) { Social.Active.Authenticate(this, callback); }
        public void LoadFriends(Action<bool> callback) { Social.Active.LoadFriends(this, callback); }

        public bool authenticated { get { return m_Authenticated; } }
    }
}
