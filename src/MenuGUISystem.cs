using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The in-game menu: the GIF recorder bar (progress, text, recording icon, frame, start and
/// cancel buttons) and the selected item's name.
/// </summary>
public class MenuGUISystem : PromptGUISystem
{
	public MenuGUISystem(Camera camera)
	{
		Init("MenuGUI", camera);
	}

	Transform getRecorderGUI()
	{
		return m_prefabGUI.transform.FindChild("Recorder");
	}

	void showRecorderPart(string partName, bool bShow)
	{
		getRecorderGUI().FindChild(partName).gameObject.SetActive(bShow);
	}

	void setText(Transform t, string s)
	{
		Text text = t.GetComponent<Text>();
		text.text = s;
		GameEngine.m_languageSystem.setLanguageFont(text);
	}

	public void hideRecorderGUI()
	{
		getRecorderGUI().gameObject.SetActive(false);
	}

	/// <summary>
	/// Shows the bar and scales its X axis by progress, 0 to 1.
	/// </summary>
	public void setRecorderProgress(float progress)
	{
		getRecorderGUI().gameObject.SetActive(true);
		getRecorderGUI().FindChild("ProgressBar_Recorder").localScale = new Vector3(progress, 1.0f, 1.0f);
	}

	public void setRecorderText(string s)
	{
		setText(getRecorderGUI().FindChild("RecorderText"), s);
	}

	/// <summary>
	/// Blinks the recording icon twice a second, inside its frame.
	/// </summary>
	public void animateRecordingIcon()
	{
		showRecorderPart("Frame", true);
		showRecorderPart("RecordingIcon", (int)(Time.time * 4.0f) % 2 == 0);
	}

	public void displayButtonRecordCancel()
	{
		showRecorderPart("ButtonRecordCancel", true);
		showRecorderPart("ButtonRecordStart", false);
	}

	public void displayButtonRecordStart()
	{
		showRecorderPart("ButtonRecordStart", true);
		showRecorderPart("ButtonRecordCancel", false);
	}

	public void hideRecorderFrameIconOnly()
	{
		showRecorderPart("Frame", false);
		showRecorderPart("RecordingIcon", false);
	}

	public void setItemNameDisplay(string itemName)
	{
		setText(m_prefabGUI.transform.FindChild("ItemName"), itemName);
	}
}
