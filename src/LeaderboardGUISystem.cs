/*
 * A prompt popup built from the "LeaderboardGUI" prefab. Its showGUI also gives the first Text
 * found in the prefab the language font and the localized leaderboard title, and it skips this
 * when the prefab or the Text is missing.
 */
using UnityEngine;
using UnityEngine.UI;

public class LeaderboardGUISystem : PromptGUISystem
{
	public LeaderboardGUISystem(Camera camera)
	{
		base.Init("LeaderboardGUI", camera);
	}

	public override void showGUI()
	{
		base.showGUI();
		this.showTitle();
	}

	public void showTitle()
	{
		if (this.m_prefabGUI == null)
		{
			return;
		}
		Transform gui = this.m_prefabGUI.transform;
		Text title = gui.GetComponentInChildren<Text>();
		if (title == null)
		{
			return;
		}
		GameEngine.m_languageSystem.setLanguageFont(title);
		title.text = GameEngine.m_languageSystem.getLeaderboardTitle();
	}
}
