/*
 * Handlers for the level selection screen, each calling GameEngine's shared state machine, world
 * level system and audio system. When the click sound plays differs: before the action for
 * achievements, leaderboard and the map editor shortcut, and after it for buying a ticket and
 * changing worlds.
 */
using UnityEngine;

public class LevelSelectionButtonEvents : MonoBehaviour
{
	public void OnClickAchievement()
	{
		GameEngine.m_audioSystem.playButtonClick();
		GameEngine.m_stateMachine.changeState(GameEngine.m_stateShowAchievements, null);
	}

	public void OnClickBuyTicket()
	{
		GameEngine.m_worldLevelSystem.buyTicket(GameEngine.m_playerSystem);
		GameEngine.m_audioSystem.playButtonClick();
	}

	public void OnClickLeaderBoard()
	{
		GameEngine.m_audioSystem.playButtonClick();
		// The leaderboard state is entered first, and then every board code is posted with false
		// before the popup is shown. This covers the three CRITERIA_TIME_* codes, which have no
		// button on the leaderboard screen itself.
		GameEngine.m_stateMachine.changeState(GameEngine.m_stateLeaderboards, null);
		GooglePlayServicesSystem.postToLeaderboard(AchievementSystem.CRITERIA_RESCUED, false);
		GooglePlayServicesSystem.postToLeaderboard(AchievementSystem.CRITERIA_EARNED, false);
		GooglePlayServicesSystem.postToLeaderboard(AchievementSystem.CRITERIA_FLYHEIGHT, false);
		GooglePlayServicesSystem.postToLeaderboard(AchievementSystem.CRITERIA_MISSIONS, false);
		GooglePlayServicesSystem.postToLeaderboard(AchievementSystem.CRITERIA_VIDEOADS, false);
		GooglePlayServicesSystem.postToLeaderboard(AchievementSystem.CRITERIA_TIME_PLAYED, false);
		GooglePlayServicesSystem.postToLeaderboard(AchievementSystem.CRITERIA_TIME_MAP_EDITOR, false);
		GooglePlayServicesSystem.postToLeaderboard(AchievementSystem.CRITERIA_TIME_DESIGNER, false);
		// showGUI runs after all the posts and creates the popup on first use. This guarantees
		// LeaderboardSystem.m_GUI exists before the close handler's hideGUI can run.
		LeaderboardSystem.showGUI();
	}

	public void OnClickMapEditorShortcut()
	{
		GameEngine.m_audioSystem.playButtonClick();
		GameEngine.m_worldLevelSystem.reloadWorld(1);
	}

	public void OnClickNextWorld()
	{
		GameEngine.m_worldLevelSystem.nextWorld();
		GameEngine.m_audioSystem.playButtonClick();
	}

	public void OnClickPrevWorld()
	{
		GameEngine.m_worldLevelSystem.prevWorld();
		GameEngine.m_audioSystem.playButtonClick();
	}
}
