using System.IO;
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class AchievementTests
{
	[Fact]
	public void RisingStatsUnlockTheLowestLockedTierNotifyAndSave()
	{
		Play.Start();
		// The first second lets the loader fill the clips, so the save sound below can play;
		// Output then drops the startup lines.
		Host.Run(1f);
		Play.Output();
		GameEngine.m_playerSystem.m_rescued = 60;

		// One check unlocks only the lowest locked tier of a track, even though 60 rescues pass
		// higher thresholds too.
		AchievementSystem.checkAllAchievements();

		Assert.True(AchievementSystem.isUnlocked(AchievementSystem.ACHIEVEMENT_BRAVE_CITIZEN));
		Assert.False(AchievementSystem.isUnlocked(AchievementSystem.ACHIEVEMENT_BOYS_BRIGADE));
		// The notice shows the icon of the unlocked achievement and hides Icon1, the sign-in icon.
		Assert.True(Play.Find("AchievementNotificationGUI(Clone)", "Icon1001").activeSelf);
		Assert.False(Play.Find("AchievementNotificationGUI(Clone)", "Icon1").activeSelf);
		Assert.Equal("<color=#ffcc00>Brave Citizen</color> unlocked.\nRescued 5 people.", Play.TextOf("AchievementNotificationGUI(Clone)", "Content").text);
		Assert.Contains("sound save_completed", Play.Output());
		Assert.Contains("Achievement_Rescued_0=1", File.ReadAllText("PlayerPrefs.txt"));
		GooglePlayServicesSystem.showAchievements();
		Assert.Contains("achievements unlocked: YOUR_ACHIEVEMENT_ID_01", Play.Output());

		// Each further check climbs one more tier: after three checks Scout is unlocked, and
		// Captain is not.
		AchievementSystem.checkAllAchievements();
		AchievementSystem.checkAllAchievements();
		Assert.True(AchievementSystem.isUnlocked(AchievementSystem.ACHIEVEMENT_SCOUT));
		Assert.False(AchievementSystem.isUnlocked(AchievementSystem.ACHIEVEMENT_CAPTAIN));

		// The notice removes itself after a few seconds.
		Host.Run(4f);
		Assert.Null(Play.Find("AchievementNotificationGUI(Clone)", "Content"));
	}

	[Fact]
	public void FlyingUnlocksOnlyWhileRunningTheSimulationWithTheDemoIdle()
	{
		Play.Start();
		GameObject machine = new GameObject("Machine");
		// The height 102.7 is stored as a flying record of 100, as asserted at the end.
		machine.transform.position = new Vector3(0f, 102.7f, 0f);
		GameEngine.m_cameraTrackingTarget = machine;

		// Only the simulation state with the demo idle counts a height, so this frame must not
		// unlock.
		Host.RunFrame();
		Assert.False(AchievementSystem.isUnlocked(AchievementSystem.ACHIEVEMENT_LITTLE_PILOT));

		// Any demo state other than idle blocks the unlock, even while the simulation runs.
		GameEngine.m_demoSystem.m_stateMachine.changeState(new State());
		GameEngine.m_stateMachine.changeState(GameEngine.m_stateRunSimulation);
		Host.RunFrame();
		Assert.False(AchievementSystem.isUnlocked(AchievementSystem.ACHIEVEMENT_LITTLE_PILOT));

		GameEngine.m_demoSystem.m_stateMachine.changeState(GameEngine.m_demoSystem.m_stateIdle);
		Host.RunFrame();
		Assert.True(AchievementSystem.isUnlocked(AchievementSystem.ACHIEVEMENT_LITTLE_PILOT));
		Assert.Equal(100, GameEngine.m_playerSystem.m_flyingRecord);
	}

	[Fact]
	public void UnlockedFlagsAreReadBackOnTheNextStart()
	{
		Play.Start();
		AchievementSystem.unlockOfflineAchievementByType(AchievementSystem.ACHIEVEMENT_RICH_KID);

		// keepSaved keeps the saved prefs, so the flag must come back from storage and not from
		// memory.
		Play.Start(keepSaved: true);

		Assert.True(AchievementSystem.isUnlocked(AchievementSystem.ACHIEVEMENT_RICH_KID));
		Assert.False(AchievementSystem.isUnlocked(AchievementSystem.ACHIEVEMENT_LITTLE_TOWNIE));
	}

	[Fact]
	public void TheAchievementsScreenShowsTitleStatsAndMarks()
	{
		Play.Start();
		AchievementSystem.unlockOfflineAchievementByType(AchievementSystem.ACHIEVEMENT_SELFIER);
		GameEngine.m_playerSystem.m_missionsCompleted = 7;
		// Clears the output so that only the click sound is checked below.
		Play.Output();

		Play.Find<LevelSelectionButtonEvents>().OnClickAchievement();

		Assert.Contains("sound button_click", Play.Output());
		Assert.True(Play.Find("AchievementGUI(Clone)", "AchievementGUI(Clone)").activeSelf);
		Assert.Equal("Achievements", Play.TextOf("AchievementGUI(Clone)", "Title").text);
		Assert.StartsWith("Missions Completed <color=#ffcc00>7</color>", Play.TextOf("AchievementGUI(Clone)", "CareerStats1").text);
		Assert.StartsWith("Total Played Time", Play.TextOf("AchievementGUI(Clone)", "CareerStats2").text);
		// Only the mark of an unlocked achievement is shown.
		Assert.True(Play.Find("AchievementGUI(Clone)", "Mark4002").activeSelf);
		Assert.False(Play.Find("AchievementGUI(Clone)", "Mark4001").activeSelf);

		GameEngine.m_stateMachine.changeState(GameEngine.m_statePreLevelSelection);
		Assert.False(Play.Find("AchievementGUI(Clone)", "AchievementGUI(Clone)").activeSelf);
	}

	[Fact]
	public void SignInShowsItsNoticeAndAnUnlockWhileSignedOutSignsIn()
	{
		Play.Start();
		// Waits for the startup notices to expire, so the sign-in notice is the one found.
		Host.Run(4f);
		GooglePlayServicesSystem.login(true);
		Assert.True(Play.Find("AchievementNotificationGUI(Clone)", "Icon1").activeSelf);
		Assert.Equal("<color=#ffcc00>Play Service </color>Authenticated!", Play.TextOf("AchievementNotificationGUI(Clone)", "Content").text);

		PlayGamesPlatform.Activate();
		PlayGamesPlatform.SignInFails = true;
		Host.Run(4f);
		// While signed out, an unlock tries to sign in; a failed sign-in shows its notice with the
		// achievement's icon.
		GooglePlayServicesSystem.unlockAndroidAchievenment(AchievementSystem.ACHIEVEMENT_ALIEN);
		Assert.True(Play.Find("AchievementNotificationGUI(Clone)", "Icon1006").activeSelf);
		Assert.StartsWith("<color=#ffcc00>Play Service </color>Failed login.", Play.TextOf("AchievementNotificationGUI(Clone)", "Content").text);

		PlayGamesPlatform.SignInFails = false;
		// Even after this sign-in succeeds, the list stays empty, so an unlock made while signed
		// out is not reported.
		GooglePlayServicesSystem.unlockAndroidAchievenment(AchievementSystem.ACHIEVEMENT_ALIEN);
		Play.Output();
		GooglePlayServicesSystem.showAchievements();
		Assert.Contains("achievements unlocked: none", Play.Output());
	}

	[Fact]
	public void TheAchievementsListShowsTheUnlockedIds()
	{
		Play.Start();
		GameEngine.m_playerSystem.m_videoAdsViewed = 1;
		GameEngine.m_playerSystem.m_money_earned = 100;
		AchievementSystem.checkAllAchievements();
		Play.Output();

		GooglePlayServicesSystem.showAchievements();

		// The expected order puts 19 before 07, so the list is not sorted by id.
		Assert.Contains("achievements unlocked: YOUR_ACHIEVEMENT_ID_19, YOUR_ACHIEVEMENT_ID_07", Play.Output());
	}

	[Fact]
	public void TiersUnlockInOrderAtTheirThresholds()
	{
		Play.Start();
		GameEngine.m_playerSystem.m_videoAdsViewed = 12;
		for (int i = 0; i < 3; i++)
			AchievementSystem.checkVideoAdsAchievement();
		Assert.False(AchievementSystem.isUnlocked(AchievementSystem.ACHIEVEMENT_MICRO_BIOLOGIST));

		AchievementSystem.checkVideoAdsAchievement();
		Assert.True(AchievementSystem.isUnlocked(AchievementSystem.ACHIEVEMENT_MICRO_BIOLOGIST));
		AchievementSystem.checkVideoAdsAchievement();
		// The fifth call stops, because Astronomer's threshold lies above 12.
		Assert.False(AchievementSystem.isUnlocked(AchievementSystem.ACHIEVEMENT_ASTRONOMER));

		// A count past a higher tier still waits for the lower one.
		GameEngine.m_playerSystem.m_missionsCompleted = 45;
		AchievementSystem.checkMissionsAchievement();
		Assert.True(AchievementSystem.isUnlocked(AchievementSystem.ACHIEVEMENT_KINDER_GARTENER));
		Assert.False(AchievementSystem.isUnlocked(AchievementSystem.ACHIEVEMENT_DOCTORAL));
	}

	[Fact]
	public void IdsAndTiersMapBothWaysAndUnknownIdsDoNothing()
	{
		Play.Start();
		int[] tracks = { AchievementSystem.CRITERIA_FLYHEIGHT, AchievementSystem.CRITERIA_EARNED, AchievementSystem.CRITERIA_RESCUED,
			AchievementSystem.CRITERIA_MISSIONS, AchievementSystem.CRITERIA_VIDEOADS };
		foreach (int track in tracks)
		{
			// Each track has six tiers, 0 to 5, and unlocking one tier directly never unlocks the
			// next.
			for (int tier = 0; tier < 6; tier++)
			{
				int id = AchievementSystem.getAchievementTypes(track, tier);
				AchievementSystem.unlockOfflineAchievementByType(id);
				Assert.True(AchievementSystem.isUnlocked(id));
				Assert.False(tier < 5 && AchievementSystem.isUnlocked(AchievementSystem.getAchievementTypes(track, tier + 1)));
			}
		}
		// A track or tier without an achievement gives 0.
		Assert.Equal(0, AchievementSystem.getAchievementTypes(AchievementSystem.CRITERIA_TIME_PLAYED, 0));
		Assert.Equal(0, AchievementSystem.getAchievementTypes(AchievementSystem.CRITERIA_EARNED, 6));
		Assert.False(AchievementSystem.isUnlocked(7));

		Play.Output();
		// An unknown id is ignored without a save sound or any other output.
		AchievementSystem.unlockOfflineAchievementByType(7);
		Assert.Equal(string.Empty, Play.Output());
	}

	[Fact]
	public void TheRescueNoticesNameEachRank()
	{
		Play.Start();
		LanguageSystem language = GameEngine.m_languageSystem;

		Assert.StartsWith("<color=#ffcc00>Captain</color>", language.getAchievementNotificationText(AchievementSystem.ACHIEVEMENT_CAPTAIN));
		Assert.StartsWith("<color=#ffcc00>Colonel</color>", language.getAchievementNotificationText(AchievementSystem.ACHIEVEMENT_COLONEL));
		Assert.StartsWith("<color=#ffcc00>General</color>", language.getAchievementNotificationText(AchievementSystem.ACHIEVEMENT_GENERAL));
	}
}
