/*
 * Shows a prompt while a GIF recording is awaited: showGUI fills in text and font from the
 * language system each time, and setRecorderProgress sets a child bar's horizontal scale.
 */
using UnityEngine;
using UnityEngine.UI;

public class GIFRecorderWaitForRecordingGUISystem : PromptGUISystem {

	public GIFRecorderWaitForRecordingGUISystem(Camera camera) {
		base.Init ("PromptWaitForRecordingGUI", camera);
	}
	//-----------------
	public void setupGUIPosition() {
		// Modes 10, 100 and 1 get the same position; any other mode leaves the position unchanged.
		if(GameEngine.m_system_screen_use_mode == 10) {
			m_prefabGUI.transform.position = new Vector3(0f, 0f, -20f);
		} else if(GameEngine.m_system_screen_use_mode == 100) {
			m_prefabGUI.transform.position = new Vector3(0f, 0f, -20f); 
		} else if(GameEngine.m_system_screen_use_mode == 1) {
			m_prefabGUI.transform.position = new Vector3(0f, 0f, -20f);
		}
	}
	//----------------
	public override void showGUI() {
		base.showGUI ();
		updateText ();
	}
	//-----------------
	public void updateText() {
		Transform t = m_prefabGUI.transform;
		UnityEngine.UI.Text txt = t.GetComponentInChildren<UnityEngine.UI.Text>();
		// With no Text child, the text and font are left untouched.
		if(txt == null) return;
		txt.text = GameEngine.m_languageSystem.getGIFWaitForRecordingText();

		GameEngine.m_languageSystem.setLanguageFont (txt);
	}
	//------
	public void setRecorderProgress(float progress) {
		if (m_prefabGUI == null)
			return;
		Transform pb = m_prefabGUI.transform.FindChild ("ProgressBar_Recorder");
		// Progress is used directly as the x scale, so 0.5 gives half the bar's width at scale 1.
		pb.localScale = new Vector3 (progress, 1.0f, 1.0f);
	}
}
