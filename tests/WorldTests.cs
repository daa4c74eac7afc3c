/*
 * Drives the level selection reached by closing the news. The tests cover browsing worlds between
 * 1 and 10, buying a locked island with coins, loading one world's level data into parallel lists,
 * and the leaderboard screen and posting to it. The levelSelection helper leaves the output
 * cleared, so each test reads only its own sounds and logs. The show helper opens a leaderboard
 * and returns what it printed.
 */
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class WorldTests
{
	static LevelSelectionButtonEvents levelSelection()
	{
		Play.Start();
		Play.Find<AnnouncementButtonEvents>().OnClickQuit();
		// A frame must run after closing the news for the level selection screen to appear.
		Host.RunFrame();
		Play.Output();
		return Play.Find<LevelSelectionButtonEvents>();
	}

	[Fact]
	public void BrowsingWorldsLoadsAndNamesThem()
	{
		LevelSelectionButtonEvents buttons = levelSelection();

		// One step forward from the world shown first lands on 3.
		buttons.OnClickNextWorld();
		Assert.Equal(3, GameEngine.m_worldLevelSystem.m_currentWorld);
		Assert.Equal("The Accident", Play.TextOf("LevelSelectionGUI(Clone)", "WorldName").text);
		Assert.Contains("sound button_click", Play.Output());

		buttons.OnClickMapEditorShortcut();
		Assert.Equal(1, GameEngine.m_worldLevelSystem.m_currentWorld);
		Assert.Equal("Map Editor", Play.TextOf("LevelSelectionGUI(Clone)", "WorldName").text);
	}

	[Fact]
	public void BrowsingStopsAtTheFirstAndLastWorld()
	{
		LevelSelectionButtonEvents buttons = levelSelection();

		buttons.OnClickPrevWorld();
		// Two steps back still end on 1: browsing does not go below the first world.
		buttons.OnClickPrevWorld();
		Assert.Equal(1, GameEngine.m_worldLevelSystem.m_currentWorld);

		for (int i = 0; i < 12; i++)
			buttons.OnClickNextWorld();
		// Twelve steps forward stop at 10, and world 11 has no name.
		Assert.Equal(10, GameEngine.m_worldLevelSystem.m_currentWorld);
		Assert.Equal(string.Empty, GameEngine.m_languageSystem.getWorldNameText(11));
	}

	[Fact]
	public void BuyingALockedIslandSpendsItsPriceAndUnlocksIt()
	{
		LevelSelectionButtonEvents buttons = levelSelection();
		buttons.OnClickNextWorld();
		Assert.Equal("Buy Island\n\n$ 500", Play.TextOf("LevelSelectionGUI(Clone)", "UnlockText").text);
		GameEngine.m_playerSystem.m_coins = 600;
		Play.Output();

		buttons.OnClickBuyTicket();

		// 600 coins minus the 500 price leave 100, and the unlock text is cleared once the island
		// is bought.
		Assert.Equal(100, GameEngine.m_playerSystem.m_coins);
		Assert.Equal(string.Empty, Play.TextOf("LevelSelectionGUI(Clone)", "UnlockText").text);
		Assert.Contains("sound button_click", Play.Output());
	}

	[Fact]
	public void NothingIsBoughtWithTooFewCoinsOrOnAnOpenIsland()
	{
		LevelSelectionButtonEvents buttons = levelSelection();
		GameEngine.m_playerSystem.m_coins = 999;

		// On the world shown first, the purchase changes nothing.
		buttons.OnClickBuyTicket();
		Assert.Equal(999, GameEngine.m_playerSystem.m_coins);

		buttons.OnClickNextWorld();
		buttons.OnClickNextWorld();
		// World 4 stays locked with 999 coins, and its text still offers the purchase.
		buttons.OnClickBuyTicket();
		Assert.Equal(999, GameEngine.m_playerSystem.m_coins);
		Assert.StartsWith("Buy Island", Play.TextOf("LevelSelectionGUI(Clone)", "UnlockText").text);
	}

	[Fact]
	public void WorldFiveLoadsFiveLevelsIntoEveryList()
	{
		Play.Start();

		GameEngine.m_worldLevelSystem.reloadWorld(5);

		LevelSystem levels = GameEngine.m_worldLevelSystem.m_levelSystem;
		int[] counts = { levels.m_mapWidths.Count, levels.m_mapHeights.Count, levels.m_terrainTypes.Count, levels.m_terrainPositions.Count,
			levels.m_terrainRotations.Count, levels.m_bioPrimaryTypes.Count, levels.m_bioPositions.Count, levels.m_bioRotations.Count,
			levels.m_platformTypes.Count, levels.m_platformPositions.Count, levels.m_platformRotations.Count,
			levels.m_rescuePositions.Count, levels.m_rescueRotations.Count, levels.m_weathers.Count, levels.m_bMissionsCompleted.Count };
		// Each per-level list holds one entry for each of the five levels; nested lists such as
		// terrain types hold one entry per piece, 14 in the fifth level.
		Assert.All(counts, count => Assert.Equal(5, count));
		Assert.Equal(14, levels.m_terrainTypes[4].Count);
		Assert.Equal("Earthquake", Play.TextOf("LevelSelectionGUI(Clone)", "WorldName").text);

		GameEngine.m_worldLevelSystem.reloadWorld(6);
		// World 6 gives no levels, and the lists are left empty rather than still holding world 5.
		Assert.Empty(GameEngine.m_worldLevelSystem.m_levelSystem.m_mapWidths);
	}

	[Fact]
	public void LeaderboardsPostEveryBoardThenOpenOneAndClose()
	{
		LevelSelectionButtonEvents buttons = levelSelection();
		GameEngine.m_playerSystem.m_money_earned = 250;
		GameEngine.m_playerSystem.m_timePlay = 90;

		buttons.OnClickLeaderBoard();

		Assert.Same(GameEngine.m_stateLeaderboards, GameEngine.m_stateMachine.m_currentState);
		Assert.Equal("Legendary Heroes", Play.TextOf("LeaderboardGUI(Clone)", "Title").text);
		// Opening the screen prints no leaderboard log, yet the time-played board already holds
		// 90, so the scores were posted without logging.
		Assert.DoesNotContain("log leaderboard", Play.Output());
		Assert.Contains("best 90", show("YOUR_LEADERBOARD_ID_TIME_PLAYED"));

		Play.Find<LeaderButtonEvents>().OnClickEarned();
		// Picking a board logs it with its best score, 250 for money earned.
		Assert.Contains("log leaderboard YOUR_LEADERBOARD_ID_EARNED best 250", Play.Output());

		Play.Find<LeaderButtonEvents>().OnClickClose();
		Assert.False(Play.Find("LeaderboardGUI(Clone)", "LeaderboardGUI(Clone)").activeSelf);
		Assert.Same(GameEngine.m_statePreLevelSelection, GameEngine.m_stateMachine.m_currentState);
		Assert.Contains("sound button_close", Play.Output());
	}

	[Fact]
	public void APostWhileSignedOutSignsInInstead()
	{
		levelSelection();
		PlayGamesPlatform.Activate();
		GameEngine.m_playerSystem.m_rescued = 3;

		// After Activate the user is signed out, so the post signs in instead, and the board is
		// left without a score.
		GooglePlayServicesSystem.postToLeaderboard(AchievementSystem.CRITERIA_RESCUED, true);
		Assert.True(Social.localUser.authenticated);
		Assert.Contains("log leaderboard YOUR_LEADERBOARD_ID_RESCUED has no score", show("YOUR_LEADERBOARD_ID_RESCUED"));
	}

	static string show(string board)
	{
		// This clears earlier output so that only the board's own lines are returned.
		Play.Output();
		((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(board);
		return Play.Output();
	}
}
