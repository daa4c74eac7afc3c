using UnityEngine;

/// <summary>
/// Button handlers on the level-selection screen.
/// </summary>
public class LevelSelectionButtonEvents : MonoBehaviour
{
	public LevelSelectionButtonEvents()
	{
	}

	public void OnClickAchievement()
	{
		GameEngine.m_audioSystem.playButtonClick();
		GameEngine.m_stateMachine.changeState(GameEngine.m_stateShowAchievements, null);
	}

	public void OnClickBuyTicket()
	{
		// The ticket purchase runs before the click sound plays, so the sound plays whatever the
		// purchase result.
		GameEngine.m_worldLevelSystem.buyTicket(GameEngine.m_playerSystem);
		GameEngine.m_audioSystem.playButtonClick();
	}

	public void OnClickLeaderBoard()
	{
		GameEngine.m_audioSystem.playButtonClick();
		// The leaderboard state is entered first, and then every board code is posted with false
		// before the popup is shown. This covers codes 5000-5002, which have no button on the
		// leaderboard screen itself.
		GameEngine.m_stateMachine.changeState(GameEngine.m_stateLeaderboards, null);
		GooglePlayServicesSystem.postToLeaderboard(2000, false);
		GooglePlayServicesSystem.postToLeaderboard(1000, false);
		GooglePlayServicesSystem.postToLeaderboard(1, false);
		GooglePlayServicesSystem.postToLeaderboard(3000, false);
		GooglePlayServicesSystem.postToLeaderboard(4000, false);
		GooglePlayServicesSystem.postToLeaderboard(5000, false);
		GooglePlayServicesSystem.postToLeaderboard(5002, false);
		GooglePlayServicesSystem.postToLeaderboard(5001, false);
		LeaderboardSystem.showGUI();
	}

	public void OnClickMapEditorShortcut()
	{
		GameEngine.m_audioSystem.playButtonClick();
		// Loads world 1 directly as the map editor shortcut.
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
