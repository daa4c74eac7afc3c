/*
 * Announcement prompt built on the "AnnouncementGUI" prefab. Showing it first fills the Title and
 * Content texts from the language system and sets their font, then shows the prompt through the
 * base class.
 */
using UnityEngine;
using UnityEngine.UI;


public class AnnouncementSystem : PromptGUISystem 
{
	public AnnouncementSystem(Camera camera)
	{
		Init( "AnnouncementGUI", camera);
	}
	public override void showGUI()
	{
		setTitleText ();
		setContentText ();

		// The texts are filled before the base showGUI call, so the prompt appears with its
		// content already in place.
		base.showGUI ();
	}
	public void setTitleText()
	{
		if( m_prefabGUI == null) return;
		
		Transform gui = m_prefabGUI.transform;
		
		// If the prefab is missing or the Title child has no Text component, the method returns
		// without changing anything.
		Text text = gui.FindChild ("Title").GetComponent<Text> ();
		if( text == null) return;

		text.text = GameEngine.m_languageSystem.getAnnouncementTitle ();

		GameEngine.m_languageSystem.setLanguageFont (text);
	}
	public void setContentText()
	{
		if( m_prefabGUI == null) return;
		
		Transform gui = m_prefabGUI.transform;
		
		// If the prefab is missing or the Content child has no Text component, the method returns
		// without changing anything.
		Text text = gui.FindChild ("Content").GetComponent<Text> ();
		if( text == null) return;
		
		text.text = GameEngine.m_languageSystem.getAnnouncementContent ();
		
		GameEngine.m_languageSystem.setLanguageFont (text);
	}
}
