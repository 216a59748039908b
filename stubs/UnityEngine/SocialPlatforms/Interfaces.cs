// Stand-in for Unity's UnityEngine.SocialPlatforms interfaces (Game Center and the local platform).
using System;

namespace UnityEngine.SocialPlatforms
{
    public partial interface ISocialPlatform
    {
        ILocalUser localUser { get; }
        void ReportProgress(string achievementID, double progress, Action<bool> callback);
        void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback);
        void LoadAchievements(Action<IAchievement[]> callback);
        void ReportScore(long score, string board, Action<bool> callback);
        void LoadScores(string leaderboardID, Action<IScore[]> callback);
        void ShowAchievementsUI();
        void ShowLeaderboardUI();
        void Authenticate(ILocalUser user, Action<bool> callback);
        void LoadFriends(ILocalUser user, Action<bool> callback);
    }

    public partial interface ILocalUser
    {
        /// <summary>
        /// Unlike Unity's ILocalUser, this one extends no IUserProfile and has no friends or
        /// underage members.
        /// </summary>
        void Authenticate(Action<bool> callback);
        void LoadFriends(Action<bool> callback);
        bool authenticated { get; }
    }

    public partial interface IAchievement { }

    public partial interface IAchievementDescription { }

    public partial interface IScore { }
}
