using UnityEngine;

public class LanguageButtonEvents : MonoBehaviour
{
    public LanguageButtonEvents()
    {
    }

    public void OnClickButtonQuit()
    {
        GameEngine.m_stateMachine.changeState(GameEngine.m_stateSetting);
        GameEngine.m_audioSystem.playButtonClose();
    }

    public void OnClickEnglish()
    {
        // The language code and the button code differ (1000 vs 200, 1100 vs 300); only English
        // uses 100 for both.
        GameEngine.m_languageSystem.setLanguage(100);
        GameEngine.m_languageSystem.m_GUI.updateButtonDisplayActive(100);

        GameEngine.m_audioSystem.playButtonClick();
    }

    public void OnClickChineseSimplified()
    {
        GameEngine.m_languageSystem.setLanguage(1000);
        GameEngine.m_languageSystem.m_GUI.updateButtonDisplayActive(200);

        GameEngine.m_audioSystem.playButtonClick();
    }

    public void OnClickChineseTraditional()
    {
        GameEngine.m_languageSystem.setLanguage(1100);
        GameEngine.m_languageSystem.m_GUI.updateButtonDisplayActive(300);

        GameEngine.m_audioSystem.playButtonClick();
    }
}
