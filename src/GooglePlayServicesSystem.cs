using System.Collections.Generic;

using UnityEngine;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;


/// <summary>
/// Static wrapper over Google Play Games: login, achievement unlocks by game type code and
/// leaderboard posts keyed by criteria code.
/// </summary>
public class GooglePlayServicesSystem
{
    static string leaderboard_rescued           = "YOUR_LEADERBOARD_ID_RESCUED";
    static string leaderboard_missions          = "YOUR_LEADERBOARD_ID_MISSIONS";
    static string leaderboard_flying            = "YOUR_LEADERBOARD_ID_FLYING";
    static string leaderboard_earned            = "YOUR_LEADERBOARD_ID_EARNED";

    static string leaderboard_video_ads            = "YOUR_LEADERBOARD_ID_VIDEO_ADS";

    static string leaderboard_time_played       = "YOUR_LEADERBOARD_ID_TIME_PLAYED";
    static string leaderboard_time_map_editor   = "YOUR_LEADERBOARD_ID_TIME_MAP_EDITOR";
    static string leaderboard_time_designer     = "YOUR_LEADERBOARD_ID_TIME_DESIGNER";


    /// <summary>
    /// Parallel lists: achievementTypes[i] is the type code for achievements[i], so both must
    /// always be added together in the same order.
    /// </summary>
    static List<string> achievements;
    static List<int> achievementTypes;

    public static void Init()
    {
        // Must run before login or any Social call so that Social.Active is the Play Games
        // platform; showLeaderboard casts to it.
        PlayGamesPlatform.Activate();

        setupAchievements();
    }

    /// <summary>
    /// Rebuilds both lists from scratch, so calling it again does not create duplicates.
    /// </summary>
    public static void setupAchievements()
    {
        achievements = new List<string>();
        achievementTypes = new List<int>();

        achievements.Add("YOUR_ACHIEVEMENT_ID_01");
        achievementTypes.Add(1001);

        achievements.Add("YOUR_ACHIEVEMENT_ID_02");
        achievementTypes.Add(1002);

        achievements.Add("YOUR_ACHIEVEMENT_ID_03");
        achievementTypes.Add(1003);

        achievements.Add("YOUR_ACHIEVEMENT_ID_04");
        achievementTypes.Add(1004);

        achievements.Add("YOUR_ACHIEVEMENT_ID_05");
        achievementTypes.Add(1005);

        achievements.Add("YOUR_ACHIEVEMENT_ID_06");
        achievementTypes.Add(1006);

        achievements.Add("YOUR_ACHIEVEMENT_ID_07");
        achievementTypes.Add(1);

        achievements.Add("YOUR_ACHIEVEMENT_ID_08");
        achievementTypes.Add(2);

        achievements.Add("YOUR_ACHIEVEMENT_ID_09");
        achievementTypes.Add(3);

        achievements.Add("YOUR_ACHIEVEMENT_ID_10");
        achievementTypes.Add(4);

        achievements.Add("YOUR_ACHIEVEMENT_ID_11");
        achievementTypes.Add(5);

        achievements.Add("YOUR_ACHIEVEMENT_ID_12");
        achievementTypes.Add(6);

        achievements.Add("YOUR_ACHIEVEMENT_ID_13");
        achievementTypes.Add(2001);

        achievements.Add("YOUR_ACHIEVEMENT_ID_14");
        achievementTypes.Add(2002);

        achievements.Add("YOUR_ACHIEVEMENT_ID_15");
        achievementTypes.Add(2003);

        achievements.Add("YOUR_ACHIEVEMENT_ID_16");
        achievementTypes.Add(2004);

        achievements.Add("YOUR_ACHIEVEMENT_ID_17");
        achievementTypes.Add(2005);

        achievements.Add("YOUR_ACHIEVEMENT_ID_18");
        achievementTypes.Add(2006);

        achievements.Add("YOUR_ACHIEVEMENT_ID_19");
        achievementTypes.Add(4001);

        achievements.Add("YOUR_ACHIEVEMENT_ID_20");
        achievementTypes.Add(4002);

        achievements.Add("YOUR_ACHIEVEMENT_ID_21");
        achievementTypes.Add(4003);

        achievements.Add("YOUR_ACHIEVEMENT_ID_22");
        achievementTypes.Add(4004);

        achievements.Add("YOUR_ACHIEVEMENT_ID_23");
        achievementTypes.Add(4005);

        achievements.Add("YOUR_ACHIEVEMENT_ID_24");
        achievementTypes.Add(4006);

        achievements.Add("YOUR_ACHIEVEMENT_ID_25");
        achievementTypes.Add(3001);

        achievements.Add("YOUR_ACHIEVEMENT_ID_26");
        achievementTypes.Add(3002);

        achievements.Add("YOUR_ACHIEVEMENT_ID_27");
        achievementTypes.Add(3003);

        achievements.Add("YOUR_ACHIEVEMENT_ID_28");
        achievementTypes.Add(3004);

        achievements.Add("YOUR_ACHIEVEMENT_ID_29");
        achievementTypes.Add(3005);

        achievements.Add("YOUR_ACHIEVEMENT_ID_30");
        achievementTypes.Add(3006);
    }

    public static void login(bool bShowNotification = true)
    {
        // The callback runs later; the notification is shown only when bShowNotification is true,
        // for both success and failure.
        Social.localUser.Authenticate((bool success) => {
            if (success)
            {
                Debug.Log("Google Play Services logged in");

                if (bShowNotification == true)
                {
                    AchievementNotificationSystem achievementNotification = new AchievementNotificationSystem(GameEngine.m_CameraSecondary);
                    achievementNotification.createGUIPrefab();
                    achievementNotification.setupGUIPosition();
                    achievementNotification.showGUI();

                    // Type 1 and 1006 pick how the notification looks for success and failure
                    // respectively.
                    achievementNotification.showAchievementType(1);

                    string contentText = GameEngine.m_languageSystem.getGooglePlayServicesAuthenticated(true);
                    achievementNotification.setContentText(contentText);
                }
            }
            else
            {
                Debug.Log("Google Play Services failed to login");

                if (bShowNotification == true)
                {
                    AchievementNotificationSystem achievementNotification = new AchievementNotificationSystem(GameEngine.m_CameraSecondary);
                    achievementNotification.createGUIPrefab();
                    achievementNotification.setupGUIPosition();
                    achievementNotification.showGUI();

                    achievementNotification.showAchievementType(1006);

                    string contentText = GameEngine.m_languageSystem.getGooglePlayServicesAuthenticated(false);
                    achievementNotification.setContentText(contentText);
                }
            }
        });
    }

    /// <summary>
    /// Returns the first match; an unknown type gives string.Empty, which callers treat as "no
    /// achievement".
    /// </summary>
    public static string getAchievementID(int achievementType)
    {
        string achievementID = string.Empty;

        for (int a = 0; a < achievementTypes.Count; a++)
        {
            if (achievementTypes[a] == achievementType)
            {
                return achievements[a];
            }
        }

        return achievementID;
    }

    public static void unlockAndroidAchievenment(int achievementType)
    {
        // When not signed in, the unlock is not queued; it only starts a login with a
        // notification, and the caller must unlock again later.
        if (Social.localUser.authenticated != false)
        {
            string achievementID = getAchievementID(achievementType);
            if (achievementID == string.Empty)
            {
                return;
            }

            // 100 percent progress reports the achievement as fully unlocked.
            Social.ReportProgress(achievementID, 100.0f, (bool success) => 
            {
                if (success)
                {
                    Debug.Log("Unlocked Achievement!");
                }
                else
                {
                    Debug.Log("Failed to Unlock Achievement.");
                }
            });
        }
        else
        {
            login(true);
        }
    }

    /// <summary>
    /// Unknown criteria codes post nothing. Codes 5000, 5001 and 5002 never open the leaderboard,
    /// even when bShowLeaderboard is true.
    /// </summary>
    public static void postToLeaderboard(int criteriaType, bool bShowLeaderboard = true)
    {
        if (Social.localUser.authenticated)
        {
            if (criteriaType == 1000)
            {
                Social.ReportScore(GameEngine.m_playerSystem.m_money_earned, leaderboard_earned, (bool success) =>
                {
                    if (success)
                    {
                        if (bShowLeaderboard == true)
                        {
                            showLeaderboard(criteriaType);
                        }
                    }
                    else
                    {
                        Debug.Log("Failed to post to leaderboard.");
                    }
                });
            }
            else if (criteriaType == 1)
            {
                Social.ReportScore(GameEngine.m_playerSystem.m_flyingRecord, leaderboard_flying, (bool success) =>
                {
                    if (success)
                    {
                        if (bShowLeaderboard == true)
                        {
                            showLeaderboard(criteriaType);
                        }
                    }
                    else
                    {
                        Debug.Log("Failed to post to leaderboard.");
                    }
                });
            }
            else if (criteriaType == 3000)
            {
                Social.ReportScore(GameEngine.m_playerSystem.m_missionsCompleted, leaderboard_missions, (bool success) =>
                {
                    if (success)
                    {
                        if (bShowLeaderboard == true)
                        {
                            showLeaderboard(criteriaType);
                        }
                    }
                    else
                    {
                        Debug.Log("Failed to post to leaderboard.");
                    }
                });
            }
            else if (criteriaType == 2000)
            {
                Social.ReportScore(GameEngine.m_playerSystem.m_rescued, leaderboard_rescued, (bool success) =>
                {
                    if (success)
                    {
                        if (bShowLeaderboard == true)
                        {
                            showLeaderboard(criteriaType);
                        }
                    }
                    else
                    {
                        Debug.Log("Failed to post to leaderboard.");
                    }
                });
            }
            else if (criteriaType == 4000)
            {
                Social.ReportScore(GameEngine.m_playerSystem.m_videoAdsViewed, leaderboard_video_ads, (bool success) =>
                {
                    if (success)
                    {
                        if (bShowLeaderboard == true)
                        {
                            showLeaderboard(criteriaType);
                        }
                    }
                    else
                    {
                        Debug.Log("Failed to post to leaderboard.");
                    }
                });
            }
            else if (criteriaType == 5000)
            {
                Social.ReportScore(GameEngine.m_playerSystem.m_timePlay, leaderboard_time_played, (bool success) =>
                {
                    if (success)
                    {

                    }
                    else
                    {
                        Debug.Log("Failed to post to leaderboard.");
                    }
                });
            }
            else if (criteriaType == 5002)
            {
                Social.ReportScore(GameEngine.m_playerSystem.m_timeMapEditor, leaderboard_time_map_editor, (bool success) =>
                {
                    if (success)
                    {

                    }
                    else
                    {
                        Debug.Log("Failed to post to leaderboard.");
                    }
                });
            }
            else if (criteriaType == 5001)
            {
                Social.ReportScore(GameEngine.m_playerSystem.m_timeDesigner, leaderboard_time_designer, (bool success) =>
                {
                    if (success)
                    {

                    }
                    else
                    {
                        Debug.Log("Failed to post to leaderboard.");
                    }
                });
            }
        }
        else
        {
            // When signed out the score is dropped and only a login is attempted.
            login();
        }
    }

    /// <summary>
    /// Only codes 1000, 2000, 1, 3000 and 4000 have a leaderboard UI; other codes do nothing.
    /// </summary>
    public static void showLeaderboard(int criteriaType)
    {
        if (criteriaType == 1000)
        {
            ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leaderboard_earned);
        }
        else if (criteriaType == 2000)
        {
            ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leaderboard_rescued);
        }
        else if (criteriaType == 1)
        {
            ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leaderboard_flying);
        }
        else if (criteriaType == 3000)
        {
            ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leaderboard_missions);
        }
        else if (criteriaType == 4000)
        {
            ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leaderboard_video_ads);
        }
    }

    public static void showAchievements()
    {
        Social.ShowAchievementsUI();
    }
}
