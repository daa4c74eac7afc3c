using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The prompt that tells where a recorded GIF was saved.
/// </summary>
public class GIFRecorderFileSavedGUISystem : PromptGUISystem {

	public GIFRecorderFileSavedGUISystem(Camera camera) {
		base.Init ("PromptFileSavedGUI", camera);
	}
	//-----------------
	public void setupGUIPosition() {
		m_prefabGUI.transform.position = new Vector3(0f, 0f, -20f);
	}
	//-----------------
	public void updateText() {
		Text txt = m_prefabGUI.transform.GetComponentInChildren<Text>();
		txt.text = GameEngine.m_languageSystem.getGIFSavedText();

		GameEngine.m_languageSystem.setLanguageFont (txt);
	}
}
