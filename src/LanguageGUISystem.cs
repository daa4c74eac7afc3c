using UnityEngine;

/// <summary>
/// The language screen: one button per language, each with an "Active" mark.
/// </summary>
public class LanguageGUISystem : PromptGUISystem
{
	public LanguageGUISystem(Camera camera)
	{
		Init("LanguageGUI", camera);
	}

	/// <summary>
	/// Marks the button of buttonCode (100, 200 or 300) and unmarks the others.
	/// </summary>
	public void updateButtonDisplayActive(int buttonCode)
	{
		foreach (int code in new int[] { 100, 200, 300 })
		{
			Transform button = m_prefabGUI.transform.FindChild("Button" + code);
			button.FindChild("Active").gameObject.SetActive(code == buttonCode);
		}
	}
}
