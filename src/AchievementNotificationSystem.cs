using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A notice with one achievement's icon and a line of text. Each notice has its own prefab copy,
/// which removes itself a few seconds after it shows.
/// </summary>
public class AchievementNotificationSystem : PromptGUISystem
{
	public AchievementNotificationSystem(Camera camera)
	{
		Init("AchievementNotificationGUI", camera);
	}

	public void setupGUIPosition()
	{
		m_prefabGUI.transform.position = new Vector3(0f, 10f, -20f);
	}

	public override void showGUI()
	{
		base.showGUI();
		Object.Destroy(m_prefabGUI, 3.0f);
	}

	/// <summary>
	/// Shows the icon named "Icon" + achievementType and hides the others.
	/// </summary>
	public void showAchievementType(int achievementType)
	{
		foreach (Transform icon in m_prefabGUI.transform.FindChild("Icons"))
		{
			icon.gameObject.SetActive(icon.gameObject.name == "Icon" + achievementType);
		}
	}

	public void setContentText(string text)
	{
		Text content = m_prefabGUI.transform.FindChild("Content").GetComponent<Text>();
		content.text = text;
		GameEngine.m_languageSystem.setLanguageFont(content);
	}
}
