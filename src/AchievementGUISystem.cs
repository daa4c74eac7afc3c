using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The achievements screen: the title, both pages of career stats and a mark on each unlocked
/// achievement, all refreshed on every show.
/// </summary>
public class AchievementGUISystem : PromptGUISystem
{
	List<int> m_achievementTypes;

	public AchievementGUISystem(Camera camera)
	{
		Init("AchievementGUI", camera);
	}

	/// <summary>
	/// Lists every achievement id, track by track and tier by tier; the prefab has a mark named
	/// "Mark" + id for each.
	/// </summary>
	public void loadResources()
	{
		m_achievementTypes = new List<int>();

		int[] tracks = { AchievementSystem.CRITERIA_FLYHEIGHT, AchievementSystem.CRITERIA_EARNED, AchievementSystem.CRITERIA_RESCUED,
			AchievementSystem.CRITERIA_MISSIONS, AchievementSystem.CRITERIA_VIDEOADS };
		foreach (int track in tracks)
		{
			for (int i = 0; i < 6; i++)
			{
				m_achievementTypes.Add(AchievementSystem.getAchievementTypes(track, i));
			}
		}
	}

	public void setupGUIPosition()
	{
		m_prefabGUI.transform.position = new Vector3(0f, 0f, -20f);
	}

	public override void showGUI()
	{
		base.showGUI();

		setText("Title", GameEngine.m_languageSystem.getAchievementTitle());
		setText("CareerStats1", GameEngine.m_languageSystem.getCareerStatsText1());
		setText("CareerStats2", GameEngine.m_languageSystem.getCareerStatsText2());

		foreach (int type in m_achievementTypes)
		{
			m_prefabGUI.transform.FindChild("Mark" + type).gameObject.SetActive(AchievementSystem.isUnlocked(type));
		}
	}

	void setText(string childName, string s)
	{
		Text text = m_prefabGUI.transform.FindChild(childName).GetComponent<Text>();
		text.text = s;
		GameEngine.m_languageSystem.setLanguageFont(text);
	}
}
