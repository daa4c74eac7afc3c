/*
 * Handlers for the leaderboard screen. One hides the popup and returns to the pre-level selection
 * state, and five each post one criterion to GooglePlayServicesSystem.postToLeaderboard with true,
 * where level selection posts with false.
 */
using UnityEngine;

public class LeaderButtonEvents : MonoBehaviour
{
	public void OnClickClose()
	{
		// This needs LeaderboardSystem.m_GUI to exist, and LeaderboardSystem.showGUI creates it on
		// first use.
		LeaderboardSystem.hideGUI();
		GameEngine.m_stateMachine.changeState(GameEngine.m_statePreLevelSelection, null);
		GameEngine.m_audioSystem.playButtonClose();
	}

	public void OnClickEarned()
	{
		GooglePlayServicesSystem.postToLeaderboard(AchievementSystem.CRITERIA_EARNED, true);
	}

	public void OnClickFlying()
	{
		GooglePlayServicesSystem.postToLeaderboard(AchievementSystem.CRITERIA_FLYHEIGHT, true);
	}

	public void OnClickMissions()
	{
		GooglePlayServicesSystem.postToLeaderboard(AchievementSystem.CRITERIA_MISSIONS, true);
	}

	public void OnClickRescue()
	{
		GooglePlayServicesSystem.postToLeaderboard(AchievementSystem.CRITERIA_RESCUED, true);
	}

	public void OnClickVideoAds()
	{
		GooglePlayServicesSystem.postToLeaderboard(AchievementSystem.CRITERIA_VIDEOADS, true);
	}
}
