/*
 * Holds one shared LeaderboardGUISystem that is created on the secondary camera the first time
 * showGUI runs. hideGUI assumes showGUI has already run.
 */
using UnityEngine;

public class LeaderboardSystem
{
	public static LeaderboardGUISystem m_GUI;

	public static void hideGUI()
	{
		LeaderboardSystem.m_GUI.hideGUI();
	}

	public static void showGUI()
	{
		if (LeaderboardSystem.m_GUI == null)
		{
			LeaderboardSystem.m_GUI = new LeaderboardGUISystem(GameEngine.m_CameraSecondary);
			LeaderboardSystem.m_GUI.createGUIPrefab();
		}
		LeaderboardSystem.m_GUI.showGUI();
	}
}
