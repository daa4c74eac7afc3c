/*
 * Start fills static fields that the rest of the game reads through GameEngine, so each of them is
 * null until Start has run. The camera is made first because every GUI system takes it and places
 * its prefab there. The states are created empty and get their enter and exit delegates later in
 * Start. Achievement flags move between AchievementSystem's lists and PlayerPrefs through
 * saveFlags and loadFlags, with one integer key per flag.
 */
using System.Collections.Generic;
using UnityEngine;
using Moments;

/// <summary>
/// The start. Start creates the GUI camera, every system, state and screen, starts the sound
/// loader and Play Games, loads the saved achievements and shows the news popup. Update then polls
/// the achievements every frame.
/// </summary>
public class GameEngine : MonoBehaviour
{
	/// <summary>
	/// This camera must exist before any createGUIPrefab call, which copies its position onto the
	/// new popup.
	/// </summary>
	public static Camera m_CameraSecondary;

	public static StateMachine m_stateMachine;
	public static State m_stateAnnouncementTransition;
	public static State m_stateRunSimulation;
	public static State m_stateSetting;
	public static State m_statePreLevelSelection;
	public static State m_stateShowAchievements;
	public static State m_stateLeaderboards;

	public static AudioSystem m_audioSystem;
	/// <summary>
	/// The static initialiser sets this, so effects are on before Start runs;
	/// AudioSystem.playSaveCompleted reads it on each call.
	/// </summary>
	public static bool m_bAudioEffect = true;
	public static MusicBGMSystem m_musicBGMSystem;
	public static AudioMoneySystem m_audioMoneySystem;
	public static MissionCompleteBGMSystem m_missionCompleteBGMSystem;
	public static EnvironmentSoundSystem m_environmentSoundSystem;

	public static LanguageSystem m_languageSystem;
	public static DemoSystem m_demoSystem;
	public static PlayerSystem m_playerSystem;
	public static DesignerSystem m_designerSystem;
	public static WorldLevelSystem m_worldLevelSystem;
	public static MenuGUISystem m_menuGUISystem;
	public static GifRecorder m_recorder;

	public static GameObject m_cameraTrackingTarget;

	public static int m_system_screen_use_mode = 1;
	public static bool m_system_water_effect;
	public static int m_special_ads_random_money;

	public static float m_terrainPositionZ;
	public static float m_bioPositionZ;
	public static float m_rescuePositionZ;

	void Start()
	{
		GameObject cameraObject = new GameObject("CameraSecondary");
		m_CameraSecondary = cameraObject.AddComponent<Camera>();

		// These states do nothing when entered until their delegates are assigned below.
		m_stateMachine = new StateMachine();
		m_stateAnnouncementTransition = new State();
		m_stateRunSimulation = new State();
		m_stateSetting = new State();
		m_statePreLevelSelection = new State();
		m_stateShowAchievements = new State();
		m_stateLeaderboards = new State();

		m_audioSystem = new AudioSystem();
		m_musicBGMSystem = new MusicBGMSystem();
		m_audioMoneySystem = new AudioMoneySystem();
		m_missionCompleteBGMSystem = new MissionCompleteBGMSystem();
		m_environmentSoundSystem = new EnvironmentSoundSystem();

		m_languageSystem = new LanguageSystem();
		m_demoSystem = new DemoSystem();
		m_playerSystem = new PlayerSystem();
		m_designerSystem = new DesignerSystem();
		m_worldLevelSystem = new WorldLevelSystem();

		m_menuGUISystem = new MenuGUISystem(m_CameraSecondary);
		m_menuGUISystem.createGUIPrefab();
		// The recorder bar starts hidden; setRecorderProgress makes it visible again.
		m_menuGUISystem.hideRecorderGUI();

		// The recorder films what the GUI camera sees.
		cameraObject.AddComponent<Recorder>();
		m_recorder = cameraObject.AddComponent<GifRecorder>();

		// The news popup leads on to the level selection.
		m_stateAnnouncementTransition.m_onEnter = (param) => m_stateMachine.changeState(m_statePreLevelSelection);
		// This runs on every entry, so the current world is reloaded each time level selection is
		// entered.
		m_statePreLevelSelection.m_onEnter = (param) => {
			m_worldLevelSystem.m_GUI.showGUI();
			m_worldLevelSystem.reloadWorld(m_worldLevelSystem.m_currentWorld);
		};
		m_stateShowAchievements.m_onEnter = (param) => AchievementSystem.m_GUI.showGUI();
		// Any changeState away from this state runs m_onExit, so the achievements screen is hidden
		// however the state is left.
		m_stateShowAchievements.m_onExit = () => AchievementSystem.m_GUI.hideGUI();

		gameObject.AddComponent<AsyncResourcesLoader>().Load();

		GooglePlayServicesSystem.Init();
		GooglePlayServicesSystem.login();

		// Init must come first: loadFlags only overwrites entries already in the lists, and it
		// reads as many keys as each list holds.
		AchievementSystem.Init();
		loadLocalData_Achievements();

		AnnouncementSystem announcement = new AnnouncementSystem(m_CameraSecondary);
		announcement.createGUIPrefab();
		announcement.showGUI();
	}

	void Update()
	{
		// Unity calls Start before the first Update, so AchievementSystem is initialised before
		// this runs.
		AchievementSystem.Update();
	}

	/// <summary>
	/// Writes every achievement flag to PlayerPrefs.
	/// </summary>
	public static void saveLocalData_Achievements()
	{
		saveFlags("FlyHeight", AchievementSystem.m_bUnlockedFlyHeight);
		saveFlags("Earned", AchievementSystem.m_bUnlockedEarned);
		saveFlags("Rescued", AchievementSystem.m_bUnlockedRescued);
		saveFlags("Missions", AchievementSystem.m_bUnlockedMissions);
		saveFlags("VideoAds", AchievementSystem.m_bUnlockedVideoAds);
	}

	/// <summary>
	/// Reads the flags back; it must run after AchievementSystem.Init, which sets them all locked.
	/// </summary>
	public static void loadLocalData_Achievements()
	{
		loadFlags("FlyHeight", AchievementSystem.m_bUnlockedFlyHeight);
		loadFlags("Earned", AchievementSystem.m_bUnlockedEarned);
		loadFlags("Rescued", AchievementSystem.m_bUnlockedRescued);
		loadFlags("Missions", AchievementSystem.m_bUnlockedMissions);
		loadFlags("VideoAds", AchievementSystem.m_bUnlockedVideoAds);
	}

	/// <summary>
	/// Each flag has the key Achievement_&lt;track&gt;_&lt;index&gt;. For example, the third Earned
	/// flag is stored under Achievement_Earned_2 as 1 when set and as 0 otherwise.
	/// </summary>
	static void saveFlags(string track, List<bool> flags)
	{
		for (int i = 0; i < flags.Count; i++)
		{
			PlayerPrefs.SetInt("Achievement_" + track + "_" + i, flags[i] ? 1 : 0);
		}
	}

	/// <summary>
	/// The list is filled in place and never resized. A missing key reads as 0, and any stored
	/// value other than 1 gives false.
	/// </summary>
	static void loadFlags(string track, List<bool> flags)
	{
		for (int i = 0; i < flags.Count; i++)
		{
			flags[i] = PlayerPrefs.GetInt("Achievement_" + track + "_" + i, 0) == 1;
		}
	}
}
