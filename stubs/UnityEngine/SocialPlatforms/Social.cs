// Stand-in for Unity's Social API (Game Center on iOS): hands every call to Social.Active, a platform that keeps what is reported.
using System;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

namespace UnityEngine
{
    public static partial class Social
    {
        static ISocialPlatform s_Active;

        /// <summary>The platform in use: Game Center on IPhonePlayer, the local one elsewhere (made on first use).</summary>
        public static ISocialPlatform Active
        {
            // Unity's Social.Active can also be set; this stub has only a getter.
            get
            {
                if (s_Active == null)
                    s_Active = Application.platform == RuntimePlatform.IPhonePlayer ? new GameCenterPlatform() : new Local();
                return s_Active;
            }
        }

        /// <summary>Forgets the platform and all it kept (a fresh world).</summary>
        internal static void Reset() { s_Active = null; }

        public static ILocalUser localUser { get { return Active.localUser; } }

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback) { Active.ReportProgress(achievementID, progress, callback); }
        public static void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback) { Active.LoadAchievementDescriptions(callback); }
        public static void LoadAchievements(Action<IAchievement[]> callback) { Active.LoadAchievements(callback); }
        public static void ReportScore(long score, string board, Action<bool> callback) { Active.ReportScore(score, board, callback); }
        public static void LoadScores(string leaderboardID, Action<IScore[]> callback) { Active.LoadScores(leaderboardID, callback); }
        public static void ShowAchievementsUI() { Active.ShowAchievementsUI(); }
        public static void ShowLeaderboardUI() { Active.ShowLeaderboardUI(); }
    }
}
