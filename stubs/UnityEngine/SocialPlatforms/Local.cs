// Stand-in for Unity's local social platform (and the base of the Game Center stand-in): signs in at once and keeps
// what is reported, the best score per leaderboard and the highest progress per achievement, for the host and tests.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SocialPlatforms.Impl;

namespace UnityEngine.SocialPlatforms
{
    public partial class Local : ISocialPlatform
    {
        readonly LocalUser m_LocalUser;
        readonly Dictionary<string, long> m_Scores = new Dictionary<string, long>();
        readonly Dictionary<string, double> m_Progress = new Dictionary<string, double>();
        readonly Dictionary<string, DateTime> m_ReportedAt = new Dictionary<string, DateTime>();

        public Local()
        {
            m_LocalUser = new LocalUser();
        }

        /// <summary>Stand-in only: the best score reported to each leaderboard.</summary>
        public IReadOnlyDictionary<string, long> ReportedScores { get { return m_Scores; } }
        /// <summary>Stand-in only: the highest progress (percent) reported for each achievement.</summary>
        public IReadOnlyDictionary<string, double> ReportedProgress { get { return m_Progress; } }
        /// <summary>Stand-in only: how often the achievements and leaderboard screens were asked for (nothing is shown).</summary>
        public int AchievementsUIShown { get; private set; }
        public int LeaderboardUIShown { get; private set; }

        protected virtual string PlatformName { get { return "Local"; } }

        public ILocalUser localUser { get { return m_LocalUser; } }

        public void Authenticate(ILocalUser user, Action<bool> callback)
        {
            var local = user as LocalUser;
            if (local != null)
            {
                local.SetAuthenticated(true);
                local.SetUserName("Player");
                local.SetUserID("1");
                local.SetUnderage(false);
            }
            Debug.Log(PlatformName + ": signed in as Player");
            if (callback != null) callback(true);
        }

        public void LoadFriends(ILocalUser user, Action<bool> callback)
        {
            var local = user as LocalUser;
            if (local != null) local.SetFriends(new IUserProfile[0]);
            if (callback != null) callback(VerifyUser());
        }

        public void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback)
        {
            var found = new List<IUserProfile>();
            if (userIDs != null && userIDs.Contains(m_LocalUser.id)) found.Add(m_LocalUser);
            if (callback != null) callback(found.ToArray());
        }

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            if (!VerifyUser() || string.IsNullOrEmpty(achievementID)) { if (callback != null) callback(false); return; }
            double kept;
            if (!m_Progress.TryGetValue(achievementID, out kept) || progress > kept) m_Progress[achievementID] = progress;
            m_ReportedAt[achievementID] = DateTime.Now;
            Debug.Log(PlatformName + ": achievement " + achievementID + " progress " + progress);
            if (callback != null) callback(true);
        }

        public void LoadAchievementDescriptions(Action<IAchievementDescription[]> callback)
        {
            if (!VerifyUser()) { if (callback != null) callback(new IAchievementDescription[0]); return; }
            if (callback != null) callback(new IAchievementDescription[0]);
        }

        public void LoadAchievements(Action<IAchievement[]> callback)
        {
            if (!VerifyUser()) { if (callback != null) callback(new IAchievement[0]); return; }
            var list = m_Progress.Select(p => (IAchievement)new Achievement(p.Key, p.Value, p.Value >= 100.0, false, m_ReportedAt[p.Key])).ToArray();
            if (callback != null) callback(list);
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
            long kept;
            if (!VerifyUser() || leaderboardID == null || !m_Scores.TryGetValue(leaderboardID, out kept))
            {
                if (callback != null) callback(new IScore[0]);
                return;
            }
            if (callback != null) callback(new IScore[] { new Score(leaderboardID, kept, m_LocalUser.id, DateTime.Now, kept.ToString(), 1) });
        }

        public void ShowAchievementsUI()
        {
            AchievementsUIShown++;
            Debug.Log(PlatformName + ": achievements screen (not shown in the stand-in)");
        }

        public void ShowLeaderboardUI()
        {
            LeaderboardUIShown++;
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
    public partial class UserProfile : IUserProfile
    {
        protected string m_UserName = "Uninitialized";
        protected string m_ID = "0";
        protected bool m_IsFriend;
        protected UserState m_State = UserState.Offline;
        protected Texture2D m_Image;

        public UserProfile() { }
        public UserProfile(string name, string id, bool friend, UserState state, Texture2D image)
        {
            m_UserName = name; m_ID = id; m_IsFriend = friend; m_State = state; m_Image = image;
        }

        public void SetUserName(string name) { m_UserName = name; }
        public void SetUserID(string id) { m_ID = id; }
        public void SetImage(Texture2D image) { m_Image = image; }
        public void SetIsFriend(bool value) { m_IsFriend = value; }
        public void SetState(UserState state) { m_State = state; }

        public string userName { get { return m_UserName; } }
        public string id { get { return m_ID; } }
        public bool isFriend { get { return m_IsFriend; } }
        public UserState state { get { return m_State; } }
        public Texture2D image { get { return m_Image; } }

        public override string ToString() { return id + " - " + userName + " - " + isFriend + " - " + state; }
    }

    public partial class LocalUser : UserProfile, ILocalUser
    {
        IUserProfile[] m_Friends = new IUserProfile[0];
        bool m_Authenticated;
        bool m_Underage;

        public void Authenticate(Action<bool> callback) { Social.Active.Authenticate(this, callback); }
        public void Authenticate(Action<bool, string> callback)
        {
            Social.Active.Authenticate(this, success => { if (callback != null) callback(success, success ? null : "Authentication failed"); });
        }
        public void LoadFriends(Action<bool> callback) { Social.Active.LoadFriends(this, callback); }

        public void SetFriends(IUserProfile[] friends) { m_Friends = friends; }
        public void SetAuthenticated(bool value) { m_Authenticated = value; }
        public void SetUnderage(bool value) { m_Underage = value; }

        public IUserProfile[] friends { get { return m_Friends; } }
        public bool authenticated { get { return m_Authenticated; } }
        public bool underage { get { return m_Underage; } }
    }

    public partial class Achievement : IAchievement
    {
        bool m_Completed;
        bool m_Hidden;
        DateTime m_LastReportedDate;

        public Achievement(string id, double percentCompleted, bool completed, bool hidden, DateTime lastReportedDate)
        {
            this.id = id; this.percentCompleted = percentCompleted;
            m_Completed = completed; m_Hidden = hidden; m_LastReportedDate = lastReportedDate;
        }
        public Achievement(string id, double percent) { this.id = id; percentCompleted = percent; m_LastReportedDate = DateTime.MinValue; }
        public Achievement() : this("unknown", 0.0) { }

        public void ReportProgress(Action<bool> callback) { Social.ReportProgress(id, percentCompleted, callback); }

        public string id { get; set; }
        public double percentCompleted { get; set; }
        public bool completed { get { return m_Completed; } }
        public bool hidden { get { return m_Hidden; } }
        public DateTime lastReportedDate { get { return m_LastReportedDate; } }

        public override string ToString() { return id + " - " + percentCompleted + " - " + completed + " - " + hidden + " - " + lastReportedDate; }
    }

    public partial class AchievementDescription : IAchievementDescription
    {
        public AchievementDescription(string id, string title, Texture2D image, string achievedDescription, string unachievedDescription, bool hidden, int points)
        {
            this.id = id; this.title = title; this.image = image;
            this.achievedDescription = achievedDescription; this.unachievedDescription = unachievedDescription;
            this.hidden = hidden; this.points = points;
        }

        public string id { get; set; }
        public string title { get; private set; }
        public Texture2D image { get; private set; }
        public string achievedDescription { get; private set; }
        public string unachievedDescription { get; private set; }
        public bool hidden { get; private set; }
        public int points { get; private set; }
    }

    public partial class Score : IScore
    {
        DateTime m_Date;
        string m_FormattedValue;
        string m_UserID;
        int m_Rank;

        public Score() : this("unknownleaderboard", -1) { }
        public Score(string leaderboardID, long value) : this(leaderboardID, value, "0", DateTime.Now, "", -1) { }
        public Score(string leaderboardID, long value, string userID, DateTime date, string formattedValue, int rank)
        {
            this.leaderboardID = leaderboardID; this.value = value;
            m_UserID = userID; m_Date = date; m_FormattedValue = formattedValue; m_Rank = rank;
        }

        public void ReportScore(Action<bool> callback) { Social.ReportScore(value, leaderboardID, callback); }

        public string leaderboardID { get; set; }
        public long value { get; set; }
        public DateTime date { get { return m_Date; } }
        public string formattedValue { get { return m_FormattedValue; } }
        public string userID { get { return m_UserID; } }
        public int rank { get { return m_Rank; } }

        public override string ToString() { return "Rank: '" + m_Rank + "' Value: '" + value + "' Category: '" + leaderboardID + "' PlayerID: '" + m_UserID + "' Date: '" + m_Date + "'"; }
    }
}
