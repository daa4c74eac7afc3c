using UnityEngine;

/// <summary>
/// Button handlers on the leaderboard screen. The code passed to postToLeaderboard picks which
/// board is posted.
/// </summary>
public class LeaderButtonEvents : MonoBehaviour
{
	public LeaderButtonEvents()
	{
	}

	/// <summary>
	/// Hides the leaderboard GUI before switching back to the pre-level-selection state, then plays
	/// the close sound.
	/// </summary>
	public void OnClickClose()
	{
		LeaderboardSystem.hideGUI();
		GameEngine.m_stateMachine.changeState(GameEngine.m_statePreLevelSelection, null);
		GameEngine.m_audioSystem.playButtonClose();
	}

	public void OnClickEarned()
	{
		// The second argument is true here, while the level-selection screen posts every board
		// with false.
		GooglePlayServicesSystem.postToLeaderboard(1000, true);
	}

	public void OnClickFlying()
	{
		GooglePlayServicesSystem.postToLeaderboard(1, true);
	}

	public void OnClickMissions()
	{
		GooglePlayServicesSystem.postToLeaderboard(3000, true);
	}

	public void OnClickRescue()
	{
		GooglePlayServicesSystem.postToLeaderboard(2000, true);
	}

	public void OnClickVideoAds()
	{
		GooglePlayServicesSystem.postToLeaderboard(4000, true);
	}
}
