/*
 * Tracks five tiered achievement tracks: fly height, money earned, rescues, missions completed and
 * video ads viewed. Each track has six ascending thresholds paired index-for-index with a list of
 * locked/unlocked flags. Init must run first, because it builds those lists and creates the hidden
 * achievement GUI. Each check method reads a player counter, finds the lowest still-locked tier,
 * and, if the counter meets that tier's threshold, maps (criteria, tier) to an achievement ID with
 * getAchievementTypes. It then reports the ID online and unlocks it locally, which plays a sound,
 * shows a notification and saves. isUnlocked and unlockOfflineAchievementByType use the reverse
 * ID-to-(criteria, tier) mapping.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class AchievementSystem 
{
	
	/// <summary>
	/// Achievement IDs come in blocks of a thousand per track, with tiers 1 to 6 inside each block:
	/// earned money 1–6, rescues 1001–1006, fly height 2001–2006, missions 3001–3006 and video ads
	/// 4001–4006. No arithmetic converts between IDs and tiers. The mapping is spelled out in
	/// isUnlocked, getAchievementTypes and unlockOfflineAchievementByType, so adding an ID means
	/// updating all three.
	/// </summary>
	public const int ACHIEVEMENT_LITTLE_TOWNIE 		= 1;
	public const int ACHIEVEMENT_BIG_TOWNIE 		= 2;
	public const int ACHIEVEMENT_RICH_KID 			= 3;
	public const int ACHIEVEMENT_RICH_DAD 			= 4;
	public const int ACHIEVEMENT_MARSHAL 			= 5;
	public const int ACHIEVEMENT_MR_PRESIDENT 		= 6;
	
	public const int ACHIEVEMENT_BRAVE_CITIZEN 		= 1001;
	public const int ACHIEVEMENT_BOYS_BRIGADE 		= 1002;
	public const int ACHIEVEMENT_SCOUT 				= 1003;
	public const int ACHIEVEMENT_CAPTAIN 			= 1004;
	public const int ACHIEVEMENT_COLONEL 			= 1005;
	public const int ACHIEVEMENT_GENERAL 			= 1006;
	
	public const int ACHIEVEMENT_LITTLE_PILOT 		= 2001;
	public const int ACHIEVEMENT_EAGLE_PILOT 		= 2002;
	public const int ACHIEVEMENT_CHIEF_PILOT		= 2003;
	public const int ACHIEVEMENT_ROYAL_PILOT		= 2004;
	public const int ACHIEVEMENT_ASTRONAUT			= 2005;
	public const int ACHIEVEMENT_ALIEN				= 2006;

	public const int ACHIEVEMENT_KINDER_GARTENER	= 3001;
	public const int ACHIEVEMENT_STUDENT			= 3002;	
	public const int ACHIEVEMENT_HIGH_SCHOOLER		= 3003;
	public const int ACHIEVEMENT_COLLEGER			= 3004;	
	public const int ACHIEVEMENT_GRADUATED			= 3005;
	public const int ACHIEVEMENT_DOCTORAL			= 3006;

	public const int ACHIEVEMENT_PHOTOGRAPHER		= 4001;
	public const int ACHIEVEMENT_SELFIER			= 4002;
	public const int ACHIEVEMENT_TRAVELER			= 4003;
	public const int ACHIEVEMENT_MICRO_BIOLOGIST	= 4004;
	public const int ACHIEVEMENT_ASTRONOMER			= 4005;
	public const int ACHIEVEMENT_FILM_MAKER			= 4006;

	public const int TOTAL_ACHIEVEMENTS				= 18;

	//criteria
	public const int CRITERIA_FLYHEIGHT				= 1;
	/// <summary>
	/// Criteria codes select a track and are a separate code space from achievement IDs.
	/// CRITERIA_FLYHEIGHT is 1, the same number as ACHIEVEMENT_LITTLE_TOWNIE, so the two kinds of
	/// code must not be swapped when calling the methods below.
	/// </summary>
	public const int CRITERIA_EARNED				= 1000;
	public const int CRITERIA_RESCUED				= 2000;
	public const int CRITERIA_MISSIONS				= 3000;
	public const int CRITERIA_VIDEOADS				= 4000;

	public const int CRITERIA_TIME_PLAYED			= 5000;
	public const int CRITERIA_TIME_DESIGNER			= 5001;
	public const int CRITERIA_TIME_MAP_EDITOR		= 5002;

	/// <summary>
	/// Threshold lists, indexed by tier 0–5. They stay null until setupAchievementCriteria runs.
	/// </summary>
	public static List<int> m_criteria_flyheight;
	public static List<int> m_criteria_earned;
	public static List<int> m_criteria_rescued;
	public static List<int> m_criteria_missions;
	public static List<int> m_criteria_video_ads;

	/// <summary>
	/// Unlock flags, each the same length as its threshold list and indexed by the same tier. They
	/// are set to true by unlockOfflineAchievementByType and persisted through
	/// GameEngine.saveLocalData_Achievements.
	/// </summary>
	public static List<bool> m_bUnlockedFlyHeight;
	public static List<bool> m_bUnlockedEarned;
	public static List<bool> m_bUnlockedRescued;
	public static List<bool> m_bUnlockedMissions;
	public static List<bool> m_bUnlockedVideoAds;

	/// <summary>
	/// Achievement GUI, created once in Init on the secondary camera and left hidden.
	/// </summary>
	public static AchievementGUISystem m_GUI;

	//*****************************************************************
	public static void Init()
	{
		// Criteria must exist before anything else. All check methods except the missions one
		// index these lists without a null check.
		setupAchievementCriteria ();

		m_GUI = new AchievementGUISystem (GameEngine.m_CameraSecondary);

		// The GUI is loaded, built and positioned, then hidden, so it exists but starts out
		// invisible.
		m_GUI.loadResources();
		m_GUI.createGUIPrefab();
		m_GUI.setupGUIPosition();
		
		m_GUI.hideGUI();
	}
	/// <summary>
	/// Rebuilds every threshold list in ascending order and resets every flag to locked. Calling it
	/// again therefore wipes unlock state, so saved flags have to be applied after this call.
	/// </summary>
	public static void setupAchievementCriteria()
	{
		// rescue criteria
		m_criteria_rescued = new List<int>();
		// Thresholds must stay ascending, because the check loops only test the first locked tier
		// and stop there.
		m_criteria_rescued.Add (5);
		m_criteria_rescued.Add (20); 
		m_criteria_rescued.Add (50); 
		m_criteria_rescued.Add (100); 
		m_criteria_rescued.Add (250); 
		m_criteria_rescued.Add (500);

		m_bUnlockedRescued = new List<bool>();
		// One false per threshold keeps the flag list the same length as the threshold list, so
		// both can share an index.
		for( int i=0;i<m_criteria_rescued.Count;i++)
		{
			m_bUnlockedRescued.Add (false); // pre-setup as locked
		}

		// earned criteria
		m_criteria_earned = new List<int>();
		m_criteria_earned.Add (100);
		m_criteria_earned.Add (500); 
		m_criteria_earned.Add (1500); 
		m_criteria_earned.Add (3000); 
		m_criteria_earned.Add (5000); 
		m_criteria_earned.Add (10000);
		
		m_bUnlockedEarned = new List<bool>();
		for( int i=0;i<m_criteria_earned.Count;i++)
		{
			m_bUnlockedEarned.Add (false); // pre-setup as locked
		}

		// fly height criteria
		m_criteria_flyheight = new List<int>();
		// These are compared against the tracked object's world y position, truncated to an int,
		// minus 2 (see checkFlyingAchievement).
		m_criteria_flyheight.Add (100);
		m_criteria_flyheight.Add (2000); 
		m_criteria_flyheight.Add (5000); 
		m_criteria_flyheight.Add (10000); 
		m_criteria_flyheight.Add (100000); 
		m_criteria_flyheight.Add (1000000);

		m_bUnlockedFlyHeight = new List<bool>();
		for( int i=0;i<m_criteria_flyheight.Count;i++)
		{
			m_bUnlockedFlyHeight.Add (false); // pre-setup as locked
		}
		
		// missions criteria
		m_criteria_missions = new List<int>();
		m_criteria_missions.Add (2);
		m_criteria_missions.Add (5); 
		m_criteria_missions.Add (10);
		m_criteria_missions.Add (18);
		m_criteria_missions.Add (30); 
		m_criteria_missions.Add (45);
		
		m_bUnlockedMissions = new List<bool>();
		for( int i=0;i<m_criteria_missions.Count;i++)
		{
			m_bUnlockedMissions.Add (false); // pre-setup as locked
		}

		// video ads criteria
		m_criteria_video_ads = new List<int>();
		m_criteria_video_ads.Add (1);
		m_criteria_video_ads.Add (4); 
		m_criteria_video_ads.Add (8);
		m_criteria_video_ads.Add (12);
		m_criteria_video_ads.Add (25);
		m_criteria_video_ads.Add (50);
		
		m_bUnlockedVideoAds = new List<bool>();
		for( int i=0;i<m_criteria_video_ads.Count;i++)
		{
			m_bUnlockedVideoAds.Add (false); // pre-setup as locked
		}
	}
	/// <summary>
	/// Forwards the achievement ID unchanged to the Google Play services wrapper. No local flag
	/// changes here.
	/// </summary>
	public static void unlockOnlineAchievement(int achievementType)
	{
		GooglePlayServicesSystem.unlockAndroidAchievenment(achievementType);
	}
	/// <summary>
	/// Maps an achievement ID to its track and tier, then reads the matching flag. For example,
	/// ACHIEVEMENT_SCOUT (1003) gives tier 2 on the rescue track, so the result is
	/// m_bUnlockedRescued[2]. An unknown ID leaves criteriaType at 0, which matches no branch, so
	/// the method returns false.
	/// </summary>
	public static bool isUnlocked(int achievementType)
	{
		int criteriaLevel = -1;
		int criteriaType = 0;
		
		if( achievementType == ACHIEVEMENT_LITTLE_PILOT 	){criteriaLevel=0;criteriaType=CRITERIA_FLYHEIGHT;}
		else if( achievementType == ACHIEVEMENT_EAGLE_PILOT ){criteriaLevel=1;criteriaType=CRITERIA_FLYHEIGHT;}
		else if( achievementType == ACHIEVEMENT_CHIEF_PILOT		){criteriaLevel=2;criteriaType=CRITERIA_FLYHEIGHT;}
		else if( achievementType == ACHIEVEMENT_ROYAL_PILOT		){criteriaLevel=3;criteriaType=CRITERIA_FLYHEIGHT;}
		else if( achievementType == ACHIEVEMENT_ASTRONAUT		){criteriaLevel=4;criteriaType=CRITERIA_FLYHEIGHT;}
		else if( achievementType == ACHIEVEMENT_ALIEN			){criteriaLevel=5;criteriaType=CRITERIA_FLYHEIGHT;}
		
		else if( achievementType == ACHIEVEMENT_LITTLE_TOWNIE 	) { criteriaLevel=0;criteriaType=CRITERIA_EARNED; }
		else if( achievementType == ACHIEVEMENT_BIG_TOWNIE ) 	  { criteriaLevel=1;criteriaType=CRITERIA_EARNED; }
		else if( achievementType == ACHIEVEMENT_RICH_KID ) 		  { criteriaLevel=2;criteriaType=CRITERIA_EARNED; }
		else if( achievementType == ACHIEVEMENT_RICH_DAD ) 		  { criteriaLevel=3;criteriaType=CRITERIA_EARNED; }
		else if( achievementType == ACHIEVEMENT_MARSHAL ) 		  { criteriaLevel=4;criteriaType=CRITERIA_EARNED; }
		else if( achievementType == ACHIEVEMENT_MR_PRESIDENT ) 	  { criteriaLevel=5;criteriaType=CRITERIA_EARNED; }
		
		
		else if( achievementType == ACHIEVEMENT_BRAVE_CITIZEN 	) { criteriaLevel=0;criteriaType=CRITERIA_RESCUED; }
		else if( achievementType == ACHIEVEMENT_BOYS_BRIGADE 	) { criteriaLevel=1;criteriaType=CRITERIA_RESCUED; }
		else if( achievementType == ACHIEVEMENT_SCOUT 			) { criteriaLevel=2;criteriaType=CRITERIA_RESCUED; }
		else if( achievementType == ACHIEVEMENT_CAPTAIN 		) { criteriaLevel=3;criteriaType=CRITERIA_RESCUED; }
		else if( achievementType == ACHIEVEMENT_COLONEL 		) { criteriaLevel=4;criteriaType=CRITERIA_RESCUED; }
		else if( achievementType == ACHIEVEMENT_GENERAL 		) { criteriaLevel=5;criteriaType=CRITERIA_RESCUED; }
		
		else if( achievementType == ACHIEVEMENT_KINDER_GARTENER ) { criteriaLevel=0;criteriaType=CRITERIA_MISSIONS; }
		else if( achievementType == ACHIEVEMENT_STUDENT 		) { criteriaLevel=1;criteriaType=CRITERIA_MISSIONS; }
		else if( achievementType == ACHIEVEMENT_HIGH_SCHOOLER 	) { criteriaLevel=2;criteriaType=CRITERIA_MISSIONS; }
		else if( achievementType == ACHIEVEMENT_COLLEGER 		) { criteriaLevel=3;criteriaType=CRITERIA_MISSIONS; }
		else if( achievementType == ACHIEVEMENT_GRADUATED 		) { criteriaLevel=4;criteriaType=CRITERIA_MISSIONS; }
		else if( achievementType == ACHIEVEMENT_DOCTORAL 		) { criteriaLevel=5;criteriaType=CRITERIA_MISSIONS; }
		
		else if( achievementType == ACHIEVEMENT_PHOTOGRAPHER 		) { criteriaLevel=0;criteriaType=CRITERIA_VIDEOADS; }
		else if( achievementType == ACHIEVEMENT_SELFIER 			) { criteriaLevel=1;criteriaType=CRITERIA_VIDEOADS; }
		else if( achievementType == ACHIEVEMENT_TRAVELER 			) { criteriaLevel=2;criteriaType=CRITERIA_VIDEOADS; }
		else if( achievementType == ACHIEVEMENT_MICRO_BIOLOGIST 	) { criteriaLevel=3;criteriaType=CRITERIA_VIDEOADS; }
		else if( achievementType == ACHIEVEMENT_ASTRONOMER 			) { criteriaLevel=4;criteriaType=CRITERIA_VIDEOADS; }
		else if( achievementType == ACHIEVEMENT_FILM_MAKER 			) { criteriaLevel=5;criteriaType=CRITERIA_VIDEOADS; }

		// The range check keeps the index inside the flag list. Any tier outside it falls through
		// to false.
		if( criteriaType == CRITERIA_EARNED)
		{
			if( criteriaLevel > -1 && criteriaLevel < m_bUnlockedEarned.Count )
			{
				return m_bUnlockedEarned[criteriaLevel];
			}
			
		}
		else if( criteriaType == CRITERIA_FLYHEIGHT)
		{
			if( criteriaLevel > -1 && criteriaLevel < m_bUnlockedFlyHeight.Count )
			{
				return m_bUnlockedFlyHeight[criteriaLevel];
			}
			
		}
		else if( criteriaType == CRITERIA_RESCUED)
		{
			if( criteriaLevel > -1 && criteriaLevel < m_bUnlockedRescued.Count )
			{
				return m_bUnlockedRescued[criteriaLevel];
			}

		}
		else if( criteriaType == CRITERIA_MISSIONS)
		{
			if( criteriaLevel > -1 && criteriaLevel < m_bUnlockedMissions.Count )
			{
				return m_bUnlockedMissions[criteriaLevel];
			}
			
		}
		else if( criteriaType == CRITERIA_VIDEOADS)
		{
			if( criteriaLevel > -1 && criteriaLevel < m_bUnlockedVideoAds.Count )
			{
				return m_bUnlockedVideoAds[criteriaLevel];
			}

		}
		
		return false;
	}
	/// <summary>
	/// Reverse of the mapping in isUnlocked. For example, (CRITERIA_MISSIONS, 3) returns
	/// ACHIEVEMENT_COLLEGER (3004). An unknown criteria code, or a tier outside 0–5, returns 0,
	/// which is not an achievement ID.
	/// </summary>
	public static int getAchievementTypes( int criteriaType, int achievementLevel)
	{
		if( criteriaType == CRITERIA_FLYHEIGHT)
		{
			if( achievementLevel==0	){ return ACHIEVEMENT_LITTLE_PILOT;}
			if( achievementLevel==1	){ return ACHIEVEMENT_EAGLE_PILOT;}
			if( achievementLevel==2	){ return ACHIEVEMENT_CHIEF_PILOT;}
			if( achievementLevel==3	){ return ACHIEVEMENT_ROYAL_PILOT;}
			if( achievementLevel==4	){ return ACHIEVEMENT_ASTRONAUT;}
			if( achievementLevel==5	){ return ACHIEVEMENT_ALIEN;}
			
		}
		else if( criteriaType == CRITERIA_EARNED)
		{
			if( achievementLevel==0	){ return ACHIEVEMENT_LITTLE_TOWNIE;}
			if( achievementLevel==1	){ return ACHIEVEMENT_BIG_TOWNIE;}
			if( achievementLevel==2	){ return ACHIEVEMENT_RICH_KID;}
			if( achievementLevel==3	){ return ACHIEVEMENT_RICH_DAD;}
			if( achievementLevel==4	){ return ACHIEVEMENT_MARSHAL;}
			if( achievementLevel==5	){ return ACHIEVEMENT_MR_PRESIDENT;}
			
		}
		else if( criteriaType == CRITERIA_RESCUED)
		{
			if( achievementLevel==0	){ return ACHIEVEMENT_BRAVE_CITIZEN;}
			if( achievementLevel==1	){ return ACHIEVEMENT_BOYS_BRIGADE;}
			if( achievementLevel==2	){ return ACHIEVEMENT_SCOUT;}
			if( achievementLevel==3	){ return ACHIEVEMENT_CAPTAIN;}
			if( achievementLevel==4	){ return ACHIEVEMENT_COLONEL;}
			if( achievementLevel==5	){ return ACHIEVEMENT_GENERAL;}
			
		}
		else if( criteriaType == CRITERIA_MISSIONS)
		{
			if( achievementLevel==0	){ return ACHIEVEMENT_KINDER_GARTENER;}
			if( achievementLevel==1	){ return ACHIEVEMENT_STUDENT;}
			if( achievementLevel==2	){ return ACHIEVEMENT_HIGH_SCHOOLER;}
			if( achievementLevel==3	){ return ACHIEVEMENT_COLLEGER;}
			if( achievementLevel==4	){ return ACHIEVEMENT_GRADUATED;}
			if( achievementLevel==5	){ return ACHIEVEMENT_DOCTORAL;}
			
		}
		else if( criteriaType == CRITERIA_VIDEOADS)
		{
			if( achievementLevel==0	){ return ACHIEVEMENT_PHOTOGRAPHER;}
			if( achievementLevel==1	){ return ACHIEVEMENT_SELFIER;}
			if( achievementLevel==2	){ return ACHIEVEMENT_TRAVELER;}
			if( achievementLevel==3	){ return ACHIEVEMENT_MICRO_BIOLOGIST;}
			if( achievementLevel==4	){ return ACHIEVEMENT_ASTRONOMER;}
			if( achievementLevel==5	){ return ACHIEVEMENT_FILM_MAKER;}
		}

		return 0;
	}
	
	/// <summary>
	/// Uses the same ID-to-(criteria, tier) mapping as isUnlocked, then marks the tier unlocked,
	/// plays the save sound, shows a notification and saves. An unknown ID does nothing. The method
	/// does not check whether the tier is already unlocked, so calling it twice repeats the
	/// notification and the save.
	/// </summary>
	public static void unlockOfflineAchievementByType( int achievementType)
	{
		int criteriaLevel = -1;
		int criteriaType = 0;
		
		if( achievementType == ACHIEVEMENT_LITTLE_PILOT 	){criteriaLevel=0;criteriaType=CRITERIA_FLYHEIGHT;}
		else if( achievementType == ACHIEVEMENT_EAGLE_PILOT ){criteriaLevel=1;criteriaType=CRITERIA_FLYHEIGHT;}
		else if( achievementType == ACHIEVEMENT_CHIEF_PILOT		){criteriaLevel=2;criteriaType=CRITERIA_FLYHEIGHT;}
		else if( achievementType == ACHIEVEMENT_ROYAL_PILOT		){criteriaLevel=3;criteriaType=CRITERIA_FLYHEIGHT;}
		else if( achievementType == ACHIEVEMENT_ASTRONAUT		){criteriaLevel=4;criteriaType=CRITERIA_FLYHEIGHT;}
		else if( achievementType == ACHIEVEMENT_ALIEN			){criteriaLevel=5;criteriaType=CRITERIA_FLYHEIGHT;}
		
		else if( achievementType == ACHIEVEMENT_LITTLE_TOWNIE 	) { criteriaLevel=0;criteriaType=CRITERIA_EARNED; }
		else if( achievementType == ACHIEVEMENT_BIG_TOWNIE ) 	  { criteriaLevel=1;criteriaType=CRITERIA_EARNED; }
		else if( achievementType == ACHIEVEMENT_RICH_KID ) 		  { criteriaLevel=2;criteriaType=CRITERIA_EARNED; }
		else if( achievementType == ACHIEVEMENT_RICH_DAD ) 		  { criteriaLevel=3;criteriaType=CRITERIA_EARNED; }
		else if( achievementType == ACHIEVEMENT_MARSHAL ) 		  { criteriaLevel=4;criteriaType=CRITERIA_EARNED; }
		else if( achievementType == ACHIEVEMENT_MR_PRESIDENT ) 	  { criteriaLevel=5;criteriaType=CRITERIA_EARNED; }
		
		
		else if( achievementType == ACHIEVEMENT_BRAVE_CITIZEN 	) { criteriaLevel=0;criteriaType=CRITERIA_RESCUED; }
		else if( achievementType == ACHIEVEMENT_BOYS_BRIGADE 	) { criteriaLevel=1;criteriaType=CRITERIA_RESCUED; }
		else if( achievementType == ACHIEVEMENT_SCOUT 			) { criteriaLevel=2;criteriaType=CRITERIA_RESCUED; }
		else if( achievementType == ACHIEVEMENT_CAPTAIN 		) { criteriaLevel=3;criteriaType=CRITERIA_RESCUED; }
		else if( achievementType == ACHIEVEMENT_COLONEL 		) { criteriaLevel=4;criteriaType=CRITERIA_RESCUED; }
		else if( achievementType == ACHIEVEMENT_GENERAL 		) { criteriaLevel=5;criteriaType=CRITERIA_RESCUED; }
		
		else if( achievementType == ACHIEVEMENT_KINDER_GARTENER ) { criteriaLevel=0;criteriaType=CRITERIA_MISSIONS; }
		else if( achievementType == ACHIEVEMENT_STUDENT 		) { criteriaLevel=1;criteriaType=CRITERIA_MISSIONS; }
		else if( achievementType == ACHIEVEMENT_HIGH_SCHOOLER 	) { criteriaLevel=2;criteriaType=CRITERIA_MISSIONS; }
		else if( achievementType == ACHIEVEMENT_COLLEGER 		) { criteriaLevel=3;criteriaType=CRITERIA_MISSIONS; }
		else if( achievementType == ACHIEVEMENT_GRADUATED 		) { criteriaLevel=4;criteriaType=CRITERIA_MISSIONS; }
		else if( achievementType == ACHIEVEMENT_DOCTORAL 		) { criteriaLevel=5;criteriaType=CRITERIA_MISSIONS; }

		else if( achievementType == ACHIEVEMENT_PHOTOGRAPHER 		) { criteriaLevel=0;criteriaType=CRITERIA_VIDEOADS; }
		else if( achievementType == ACHIEVEMENT_SELFIER 			) { criteriaLevel=1;criteriaType=CRITERIA_VIDEOADS; }
		else if( achievementType == ACHIEVEMENT_TRAVELER 			) { criteriaLevel=2;criteriaType=CRITERIA_VIDEOADS; }
		else if( achievementType == ACHIEVEMENT_MICRO_BIOLOGIST 	) { criteriaLevel=3;criteriaType=CRITERIA_VIDEOADS; }
		else if( achievementType == ACHIEVEMENT_ASTRONOMER 			) { criteriaLevel=4;criteriaType=CRITERIA_VIDEOADS; }
		else if( achievementType == ACHIEVEMENT_FILM_MAKER 			) { criteriaLevel=5;criteriaType=CRITERIA_VIDEOADS; }


		// These are separate ifs rather than else-ifs, but criteriaType holds a single value, so
		// at most one branch runs.
		if( criteriaType == CRITERIA_EARNED)
		{
			if( criteriaLevel > -1 && criteriaLevel < m_bUnlockedEarned.Count  )
			{
				m_bUnlockedEarned[criteriaLevel] = true;
				// Every branch repeats the same sequence: set the flag, play the sound, build and
				// fill a notification, then save.
				GameEngine.m_audioSystem.playSaveCompleted();
				
				// notification screen
				AchievementNotificationSystem notification = new AchievementNotificationSystem(GameEngine.m_CameraSecondary);
				// A new notification object is built for each unlock. Its prefab has to be created
				// before it is positioned and shown.
				notification.createGUIPrefab();
				notification.setupGUIPosition();
				notification.showGUI();
				
				// The icon and localized text come from the same achievement ID the caller passed
				// in.
				notification.showAchievementType(achievementType);

				string text = GameEngine.m_languageSystem.getAchievementNotificationText(achievementType);
				notification.setContentText(text);
				
				// Saving happens after the flag is set, so the persisted data includes this
				// unlock.
				GameEngine.saveLocalData_Achievements();
			}
		}
		if( criteriaType == CRITERIA_FLYHEIGHT)
		{
			if( criteriaLevel > -1 && criteriaLevel < m_bUnlockedFlyHeight.Count )
			{
				m_bUnlockedFlyHeight[criteriaLevel] = true;
				GameEngine.m_audioSystem.playSaveCompleted();
				
				// notification screen
				AchievementNotificationSystem notification = new AchievementNotificationSystem(GameEngine.m_CameraSecondary);
				notification.createGUIPrefab();
				notification.setupGUIPosition();

				notification.showGUI();
				
				notification.showAchievementType(achievementType);

				string text = GameEngine.m_languageSystem.getAchievementNotificationText(achievementType);
				notification.setContentText(text);
				
				GameEngine.saveLocalData_Achievements();
			}
		}
		if( criteriaType == CRITERIA_RESCUED)
		{
			if( criteriaLevel > -1 && criteriaLevel < m_bUnlockedRescued.Count  )
			{
				m_bUnlockedRescued[criteriaLevel] = true;
				GameEngine.m_audioSystem.playSaveCompleted();

				// notification screen
				AchievementNotificationSystem notification = new AchievementNotificationSystem(GameEngine.m_CameraSecondary);
				notification.createGUIPrefab();
				notification.setupGUIPosition();
				notification.showGUI();

				notification.showAchievementType(achievementType);
				string text = GameEngine.m_languageSystem.getAchievementNotificationText(achievementType);
				notification.setContentText(text);
				
				GameEngine.saveLocalData_Achievements();
			}
		}
		if( criteriaType == CRITERIA_MISSIONS)
		{
			if( criteriaLevel > -1 && criteriaLevel < m_bUnlockedMissions.Count  )
			{
				m_bUnlockedMissions[criteriaLevel] = true;
				GameEngine.m_audioSystem.playSaveCompleted();
				
				// notification screen
				AchievementNotificationSystem notification = new AchievementNotificationSystem(GameEngine.m_CameraSecondary);
				notification.createGUIPrefab();
				notification.setupGUIPosition();
				notification.showGUI();
				
				notification.showAchievementType(achievementType);
				
				string text = GameEngine.m_languageSystem.getAchievementNotificationText(achievementType);
				notification.setContentText(text);
				
				GameEngine.saveLocalData_Achievements();
			}
		}
		if( criteriaType == CRITERIA_VIDEOADS)
		{
			if( criteriaLevel > -1 && criteriaLevel < m_bUnlockedVideoAds.Count  )
			{
				m_bUnlockedVideoAds[criteriaLevel] = true;
				GameEngine.m_audioSystem.playSaveCompleted();
				
				// notification screen
				AchievementNotificationSystem notification = new AchievementNotificationSystem(GameEngine.m_CameraSecondary);
				notification.createGUIPrefab();
				notification.setupGUIPosition();
				notification.showGUI();
				
				notification.showAchievementType(achievementType);
				
				string text = GameEngine.m_languageSystem.getAchievementNotificationText(achievementType);
				notification.setContentText(text);
				
				GameEngine.saveLocalData_Achievements();
			}
		}
	}
	//*****************************************************************

	public static void checkFlyingAchievement()
	{
		// Does nothing while the demo system is not idle, so demo playback cannot earn flying
		// achievements.
		if( GameEngine.m_demoSystem.m_stateMachine.m_currentState != GameEngine.m_demoSystem.m_stateIdle)
		{
			return;
		}

		// Heights are recorded and checked only during the run-simulation state, and only when
		// there is a tracked target.
		if( GameEngine.m_stateMachine.m_currentState == GameEngine.m_stateRunSimulation)
		{
			if( GameEngine.m_cameraTrackingTarget != null)
			{
				int offset = -2;
				// The cast truncates before the offset is applied. For example, y = 103.7 gives
				// 103 − 2 = 101, which meets the 100 threshold for tier 0.
				int flyHeight = (int)GameEngine.m_cameraTrackingTarget.transform.position.y + offset;

				// The height is recorded on every qualifying call, whether or not an achievement
				// unlocks.
				GameEngine.m_playerSystem.recordFlying( flyHeight );

				// At most one tier unlocks per call. With nothing unlocked and a height of 6000,
				// tier 0 (100) unlocks on the first call, tier 1 (2000) on the next, and tier 2
				// (5000) on the one after that.
				for( int i=0;i<m_bUnlockedFlyHeight.Count;i++)
				{
					// find the first height criteria which is NOT unlocked yet and 
					// then only check for the next unlock!

					if( !m_bUnlockedFlyHeight[i])
					{

						// first time player flies above criteria height?
						if( flyHeight >= m_criteria_flyheight[i]
						   )
						{
							// unlock achievements online and offline (locally)
							int achievementType = getAchievementTypes(CRITERIA_FLYHEIGHT,i);
							// The achievement is reported online before the local flag is set and
							// saved.
							unlockOnlineAchievement(achievementType);
							unlockOfflineAchievementByType(achievementType);
						}

						// The loop breaks at the first locked tier even when its threshold is not
						// met, so higher tiers are never tested ahead of it.
						break;
					}
				}
			}
		}
	}
	public static void checkEarningAchievement()
	{
		// Compares total money earned against the earned thresholds.
		int earned = GameEngine.m_playerSystem.m_money_earned;

		// Same first-locked-tier rule. For example, with 1600 earned and nothing unlocked,
		// successive calls unlock 100, then 500, then 1500, one per call.
		for( int i=0;i<m_bUnlockedEarned.Count;i++)
		{
			// find the first earning criteria which is NOT unlocked yet and 
			// then only check for the next unlock!
			if( !m_bUnlockedEarned[i])
			{
				// first time player earns the criteria amount?
				if( earned >= m_criteria_earned[i] )
				{
					int achievementType = getAchievementTypes(CRITERIA_EARNED,i);
					unlockOnlineAchievement(achievementType);
					unlockOfflineAchievementByType(achievementType);
				}

				break;
			}
		}
	}
	public static void checkRescuedAchievement()
	{
		// Compares the player's rescue count against the rescue thresholds.
		int rescued = GameEngine.m_playerSystem.m_rescued;
		
		for( int i=0;i<m_bUnlockedRescued.Count;i++)
		{

			// find the first rescue criteria which is NOT unlocked yet and 
			// then only check for the next unlock!
			if( !m_bUnlockedRescued[i])
			{

				// first time player rescues the criteria count?
				if( rescued >= m_criteria_rescued[i])
				{
					int achievementType = getAchievementTypes(CRITERIA_RESCUED,i);
					unlockOnlineAchievement(achievementType);
					unlockOfflineAchievementByType(achievementType);
				}

				break;
			}
		}
	}
	public static void checkVideoAdsAchievement()
	{
		// Compares the number of video ads viewed against the video-ad thresholds.
		int videoAdsViewed = GameEngine.m_playerSystem.m_videoAdsViewed;
		
		for( int i=0;i<m_bUnlockedVideoAds.Count;i++)
		{
			// find the first video ads criteria which is NOT unlocked yet and 
			// then only check for the next unlock!
			if( !m_bUnlockedVideoAds[i])
			{
				
				// first time player views the criteria count of video ads?
				if( videoAdsViewed >= m_criteria_video_ads[i] )
				{
					// unlock achievements online and offline (locally)
					int achievementType = getAchievementTypes(CRITERIA_VIDEOADS,i);
					unlockOnlineAchievement(achievementType);
					unlockOfflineAchievementByType(achievementType);
				}
				
				break;
			}
		}
	}
	public static void checkMissionsAchievement()
	{
		// This is the only check that tolerates the lists not being built yet. Before setup it
		// simply returns.
		if( m_bUnlockedMissions == null)
			return;

		if( m_criteria_missions == null)
			return;

		// Compares missions completed against the mission thresholds, using the same
		// one-tier-per-call loop.
		int missionsCompleted = GameEngine.m_playerSystem.m_missionsCompleted;
		
		for( int i=0;i<m_bUnlockedMissions.Count;i++)
		{
			// find the first missions criteria which is NOT unlocked yet and 
			// then only check for the next unlock!
			if( !m_bUnlockedMissions[i])
			{
				// first time player completes the criteria count of missions?
				if( missionsCompleted >= m_criteria_missions[i])
				{


					int achievementType = getAchievementTypes(CRITERIA_MISSIONS,i);
					unlockOnlineAchievement(achievementType);
					unlockOfflineAchievementByType(achievementType);
				}
				
				break;
			}
		}
	}
	/// <summary>
	/// Runs each track's check once, so each track can advance by at most one tier per call. The
	/// flying check is still subject to its state conditions.
	/// </summary>
	public static void checkAllAchievements()
	{
		checkFlyingAchievement();
		checkRescuedAchievement();
		checkMissionsAchievement();
		checkVideoAdsAchievement();
		checkEarningAchievement();
	}
	//*****************************************************************
	public static void updateAllAchievements()
	{
		// Runs all five checks. It is the entry point that advances tracks other than flying.
		checkAllAchievements();
	}
	/// <summary>
	/// A static method on a plain class, so something else must call it. Only fly height is
	/// re-checked here.
	/// </summary>
	public static void Update () 
	{
		checkFlyingAchievement ();
	}
}
