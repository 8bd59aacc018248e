// Stand-in for the engine's social platform types (not Unity): local users, profiles and scores keep their values; no service is reached.
using System;

namespace UnityEngine.SocialPlatforms
{
    public partial interface IUserProfile
    {
    }

    public partial interface ILocalUser : IUserProfile
    {
        void Authenticate(Action<bool> callback);
        void LoadFriends(Action<bool> callback);
    }

    public partial interface IScore
    {
        void ReportScore(Action<bool> callback);
    }

    public partial struct Range
    {
        public int from;
        public int count;

        public Range(int fromValue, int valueCount)
        {
            from = fromValue;
            count = valueCount;
        }
    }

    public partial class Local
    {

        public Local() { }
    }
}

namespace UnityEngine.SocialPlatforms.Impl
{
    public partial class UserProfile : IUserProfile
    {
        protected string m_UserName;
        protected string m_ID;
        protected bool m_IsFriend;
        protected UserState m_State;
        protected Texture2D m_Image;

        public UserProfile()
        {
            m_UserName = "Uninitialized";
            m_ID = "0";
            m_IsFriend = false;
            m_State = UserState.Offline;
            m_Image = new Texture2D(32, 32);
        }
        public UserProfile(string name, string id, bool friend) : this(name, id, friend, UserState.Offline, new Texture2D(0, 0)) { }
        public UserProfile(string name, string id, bool friend, UserState state, Texture2D image)
        {
            m_UserName = name;
            m_ID = id;
            m_IsFriend = friend;
            m_State = state;
            m_Image = image;
        }

        public override string ToString() { return id + " - " + userName + " - " + isFriend + " - " + state; }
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
    }

    public partial class LocalUser : UserProfile, ILocalUser
    {
        IUserProfile[] m_Friends = new IUserProfile[0];
        bool m_Authenticated;
        bool m_Underage;

        public LocalUser() { }

        // No platform is reached: authentication and friend lists answer "not done".
        public void Authenticate(Action<bool> callback)
        {
            if (callback != null) callback(false);
        }
        public void LoadFriends(Action<bool> callback)
        {
            if (callback != null) callback(false);
        }
        public void SetFriends(IUserProfile[] friends) { m_Friends = friends ?? new IUserProfile[0]; }
        public void SetAuthenticated(bool value) { m_Authenticated = value; }
        public void SetUnderage(bool value) { m_Underage = value; }

        public IUserProfile[] friends { get { return m_Friends; } }
        public bool authenticated { get { return m_Authenticated; } }
        public bool underage { get { return m_Underage; } }
    }

    public partial class Score : IScore
    {
        DateTime m_Date;
        string m_FormattedValue;
        string m_UserID;
        int m_Rank;

        public Score() : this("unkown", -1L) { }
        public Score(string leaderboardID, long value) : this(leaderboardID, value, "0", DateTime.Now, "", -1) { }
        public Score(string leaderboardID, long value, string userID, DateTime date, string formattedValue, int rank)
        {
            this.leaderboardID = leaderboardID;
            this.value = value;
            m_UserID = userID;
            m_Date = date;
            m_FormattedValue = formattedValue;
            m_Rank = rank;
        }

        public override string ToString()
        {
            return "Rank: '" + m_Rank + "' Value: '" + value + "' Category: '" + leaderboardID + "' PlayerID: '" + m_UserID + "' Date: '" + m_Date + "'";
        }
        public void ReportScore(Action<bool> callback)
        {
            if (callback != null) callback(false);
        }
        public void SetDate(DateTime date) { m_Date = date; }
        public void SetFormattedValue(string value) { m_FormattedValue = value; }
        public void SetUserID(string userID) { m_UserID = userID; }
        public void SetRank(int rank) { m_Rank = rank; }

        public string leaderboardID { get; set; }
        public long value { get; set; }
        public DateTime date { get { return m_Date; } }
        public string formattedValue { get { return m_FormattedValue; } }
        public string userID { get { return m_UserID; } }
        public int rank { get { return m_Rank; } }
    }
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
    public partial class GameCenterPlatform : Local
    {
        public GameCenterPlatform() { }

        public static void ResetAllAchievements(Action<bool> callback)
        {
            if (callback != null) callback(false);
        }
        public static void ShowDefaultAchievementCompletionBanner(bool value) { }
        public static void ShowLeaderboardUI(string leaderboardID, TimeScope timeScope) { }
    }
}
