/*
 * Connects the game to Google Play Games services through Unity's Social API: it signs the player
 * in, unlocks achievements and posts player statistics to leaderboards. Init must run first,
 * because it makes the Play Games platform Social.Active and fills two parallel lists that map the
 * game's achievement codes to service IDs. Unlocking and posting first check whether the local
 * user is signed in; if not, they start a login instead and send nothing. Results come back
 * through callbacks, which log failures and, for logins and some leaderboard posts, show a
 * notification or a leaderboard screen. All members are static, so there is one shared state.
 */
using System.Collections.Generic;

using UnityEngine;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;


public class GooglePlayServicesSystem
{
    /// <summary>
    /// Service IDs for each leaderboard; postToLeaderboard and showLeaderboard pick one by criteria
    /// code.
    /// </summary>
    static string leaderboard_rescued           = "YOUR_LEADERBOARD_ID_RESCUED";
    static string leaderboard_missions          = "YOUR_LEADERBOARD_ID_MISSIONS";
    static string leaderboard_flying            = "YOUR_LEADERBOARD_ID_FLYING";
    static string leaderboard_earned            = "YOUR_LEADERBOARD_ID_EARNED";

    static string leaderboard_video_ads            = "YOUR_LEADERBOARD_ID_VIDEO_ADS";

    /// <summary>
    /// The three time leaderboards receive scores, but showLeaderboard has no branch for them.
    /// </summary>
    static string leaderboard_time_played       = "YOUR_LEADERBOARD_ID_TIME_PLAYED";
    static string leaderboard_time_map_editor   = "YOUR_LEADERBOARD_ID_TIME_MAP_EDITOR";
    static string leaderboard_time_designer     = "YOUR_LEADERBOARD_ID_TIME_DESIGNER";


    /// <summary>
    /// achievements[i] is the service ID for the game code achievementTypes[i]. The two lists must
    /// grow together so that their indices stay paired.
    /// </summary>
    static List<string> achievements;
    static List<int> achievementTypes;

    public static void Init()
    {
        // Makes the Play Games platform the active Social implementation, which the casts in
        // showLeaderboard rely on.
        PlayGamesPlatform.Activate();

        setupAchievements();
    }

    /// <summary>
    /// Builds both lists anew, so calling it again resets the table instead of adding duplicates;
    /// it holds 30 pairs.
    /// </summary>
    public static void setupAchievements()
    {
        achievements = new List<string>();
        achievementTypes = new List<int>();

        // Each Add pair must stay together and in order. getAchievementID finds a code's index in
        // achievementTypes and reads the same index in achievements.
        achievements.Add("YOUR_ACHIEVEMENT_ID_01");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_BRAVE_CITIZEN);

        achievements.Add("YOUR_ACHIEVEMENT_ID_02");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_BOYS_BRIGADE);

        achievements.Add("YOUR_ACHIEVEMENT_ID_03");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_SCOUT);

        achievements.Add("YOUR_ACHIEVEMENT_ID_04");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_CAPTAIN);

        achievements.Add("YOUR_ACHIEVEMENT_ID_05");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_COLONEL);

        achievements.Add("YOUR_ACHIEVEMENT_ID_06");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_GENERAL);

        achievements.Add("YOUR_ACHIEVEMENT_ID_07");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_LITTLE_TOWNIE);

        achievements.Add("YOUR_ACHIEVEMENT_ID_08");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_BIG_TOWNIE);

        achievements.Add("YOUR_ACHIEVEMENT_ID_09");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_RICH_KID);

        achievements.Add("YOUR_ACHIEVEMENT_ID_10");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_RICH_DAD);

        achievements.Add("YOUR_ACHIEVEMENT_ID_11");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_MARSHAL);

        achievements.Add("YOUR_ACHIEVEMENT_ID_12");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_MR_PRESIDENT);

        achievements.Add("YOUR_ACHIEVEMENT_ID_13");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_LITTLE_PILOT);

        achievements.Add("YOUR_ACHIEVEMENT_ID_14");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_EAGLE_PILOT);

        achievements.Add("YOUR_ACHIEVEMENT_ID_15");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_CHIEF_PILOT);

        achievements.Add("YOUR_ACHIEVEMENT_ID_16");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_ROYAL_PILOT);

        achievements.Add("YOUR_ACHIEVEMENT_ID_17");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_ASTRONAUT);

        achievements.Add("YOUR_ACHIEVEMENT_ID_18");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_ALIEN);

        achievements.Add("YOUR_ACHIEVEMENT_ID_19");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_PHOTOGRAPHER);

        achievements.Add("YOUR_ACHIEVEMENT_ID_20");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_SELFIER);

        achievements.Add("YOUR_ACHIEVEMENT_ID_21");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_TRAVELER);

        achievements.Add("YOUR_ACHIEVEMENT_ID_22");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_MICRO_BIOLOGIST);

        achievements.Add("YOUR_ACHIEVEMENT_ID_23");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_ASTRONOMER);

        achievements.Add("YOUR_ACHIEVEMENT_ID_24");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_FILM_MAKER);

        achievements.Add("YOUR_ACHIEVEMENT_ID_25");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_KINDER_GARTENER);

        achievements.Add("YOUR_ACHIEVEMENT_ID_26");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_STUDENT);

        achievements.Add("YOUR_ACHIEVEMENT_ID_27");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_HIGH_SCHOOLER);

        achievements.Add("YOUR_ACHIEVEMENT_ID_28");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_COLLEGER);

        achievements.Add("YOUR_ACHIEVEMENT_ID_29");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_GRADUATED);

        achievements.Add("YOUR_ACHIEVEMENT_ID_30");
        achievementTypes.Add(AchievementSystem.ACHIEVEMENT_DOCTORAL);
    }

    /// <summary>
    /// Starts sign-in. The result arrives later in the callback, so callers cannot assume the user
    /// is signed in when this returns.
    /// </summary>
    public static void login(bool bShowNotification = true)
    {
        Social.localUser.Authenticate((bool success) => {
            if (success)
            {
                Debug.Log("Google Play Services logged in");

                // With bShowNotification false, the result is only logged.
                if (bShowNotification == true)
                {
                    // A fresh notification object is made for each login result. Its prefab is
                    // created, positioned and shown before its type and text are set.
                    AchievementNotificationSystem achievementNotification = new AchievementNotificationSystem(GameEngine.m_CameraSecondary);
                    achievementNotification.createGUIPrefab();
                    achievementNotification.setupGUIPosition();
                    achievementNotification.showGUI();

                    // Little Townie and General pick how the notification looks for success and
                    // failure respectively.
                    achievementNotification.showAchievementType(AchievementSystem.ACHIEVEMENT_LITTLE_TOWNIE);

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

                    achievementNotification.showAchievementType(AchievementSystem.ACHIEVEMENT_GENERAL);

                    string contentText = GameEngine.m_languageSystem.getGooglePlayServicesAuthenticated(false);
                    achievementNotification.setContentText(contentText);
                }
            }
        });
    }

    /// <summary>
    /// Linear search that returns the first matching service ID. It needs setupAchievements to have
    /// run, since both lists are null until then.
    /// </summary>
    public static string getAchievementID(int achievementType)
    {
        for (int a = 0; a < achievementTypes.Count; a++)
        {
            if (achievementTypes[a] == achievementType)
            {
                return achievements[a];
            }
        }

        // string.Empty tells callers that the code has no service achievement.
        return string.Empty;
    }

    /// <summary>
    /// Reports 100 percent progress, which unlocks the achievement outright.
    /// </summary>
    public static void unlockAndroidAchievenment(int achievementType)
    {
        if (Social.localUser.authenticated != false)
        {
            string achievementID = getAchievementID(achievementType);
            // Codes missing from the table are dropped without a report or a log line.
            if (achievementID == string.Empty)
            {
                return;
            }

            // Success or failure is only logged; nothing is retried.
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
            // When signed out, a login with notification is started and this achievement is not
            // reported; the caller must unlock it again after sign-in.
            login(true);
        }
    }

    /// <summary>
    /// Unknown criteria codes post nothing. The three CRITERIA_TIME_* codes never open the
    /// leaderboard, even when bShowLeaderboard is true.
    /// </summary>
    public static void postToLeaderboard(int criteriaType, bool bShowLeaderboard = true)
    {
        // Each branch reads one player statistic, reports it to the matching leaderboard and, on
        // success, may open that leaderboard.
        if (Social.localUser.authenticated)
        {
            if (criteriaType == AchievementSystem.CRITERIA_EARNED)
            {
                // The callback runs after the service answers. showLeaderboard is reached only on
                // success and only when bShowLeaderboard is true.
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
            else if (criteriaType == AchievementSystem.CRITERIA_FLYHEIGHT)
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
            else if (criteriaType == AchievementSystem.CRITERIA_MISSIONS)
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
            else if (criteriaType == AchievementSystem.CRITERIA_RESCUED)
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
            else if (criteriaType == AchievementSystem.CRITERIA_VIDEOADS)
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
            else if (criteriaType == AchievementSystem.CRITERIA_TIME_PLAYED)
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
            else if (criteriaType == AchievementSystem.CRITERIA_TIME_MAP_EDITOR)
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
            else if (criteriaType == AchievementSystem.CRITERIA_TIME_DESIGNER)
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
            // Signed out: login is started with its notification, and the score is not posted in
            // this call.
            login();
        }
    }

    /// <summary>
    /// Only the earned, rescued, flying, missions and video ads codes have a leaderboard UI; other
    /// codes do nothing.
    /// </summary>
    public static void showLeaderboard(int criteriaType)
    {
        // Each cast to PlayGamesPlatform assumes Init has activated that platform.
        if (criteriaType == AchievementSystem.CRITERIA_EARNED)
        {
            ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leaderboard_earned);
        }
        else if (criteriaType == AchievementSystem.CRITERIA_RESCUED)
        {
            ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leaderboard_rescued);
        }
        else if (criteriaType == AchievementSystem.CRITERIA_FLYHEIGHT)
        {
            ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leaderboard_flying);
        }
        else if (criteriaType == AchievementSystem.CRITERIA_MISSIONS)
        {
            ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leaderboard_missions);
        }
        else if (criteriaType == AchievementSystem.CRITERIA_VIDEOADS)
        {
            ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leaderboard_video_ads);
        }
    }

    /// <summary>
    /// Opens the achievements screen of the active Social platform.
    /// </summary>
    public static void showAchievements()
    {
        Social.ShowAchievementsUI();
    }
}
