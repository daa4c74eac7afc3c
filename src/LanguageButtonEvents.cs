/*
 * Handles the language screen's buttons. Quit returns to the settings state, and each language
 * button sets the language, marks its own button active and plays a click.
 */
using UnityEngine;

public class LanguageButtonEvents : MonoBehaviour
{
    public void OnClickButtonQuit()
    {
        GameEngine.m_stateMachine.changeState(GameEngine.m_stateSetting);
        GameEngine.m_audioSystem.playButtonClose();
    }

    public void OnClickEnglish()
    {
        // The language code and the button code differ (Simplified Chinese is button 200,
        // Traditional Chinese 300); only English uses 100 for both.
        GameEngine.m_languageSystem.setLanguage(LanguageSystem.LANGUAGE_ENGLISH);
        // The highlight is updated right after the language is set, so the screen matches the new
        // choice.
        GameEngine.m_languageSystem.m_GUI.updateButtonDisplayActive(100);

        GameEngine.m_audioSystem.playButtonClick();
    }

    public void OnClickChineseSimplified()
    {
        GameEngine.m_languageSystem.setLanguage(LanguageSystem.LANGUAGE_CHINESE_SIMPLIFIED);
        GameEngine.m_languageSystem.m_GUI.updateButtonDisplayActive(200);

        GameEngine.m_audioSystem.playButtonClick();
    }

    public void OnClickChineseTraditional()
    {
        GameEngine.m_languageSystem.setLanguage(LanguageSystem.LANGUAGE_CHINESE_TRADITIONAL);
        GameEngine.m_languageSystem.m_GUI.updateButtonDisplayActive(300);

        GameEngine.m_audioSystem.playButtonClick();
    }
}
