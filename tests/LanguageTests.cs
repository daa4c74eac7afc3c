/*
 * Checks the language system. Choosing a language on its screen marks that button, plays a click,
 * and changes texts built afterwards, including their font. The text getters highlight item names
 * and figures with a color tag and format career stats. They return empty strings for an unknown
 * language, type or world.
 */
using UnityEngine;
using Xunit;

public class LanguageTests
{
	[Fact]
	public void SwitchingLanguageMarksItsButtonAndTranslatesLaterTexts()
	{
		Play.Start();
		// This clears the start-up output, so the sound check below sees only the click.
		Play.Output();

		Play.Find<LanguageButtonEvents>().OnClickChineseSimplified();

		Assert.Equal(LanguageSystem.LANGUAGE_CHINESE_SIMPLIFIED, GameEngine.m_languageSystem.m_currentLanguage);
		Assert.True(Play.Find("LanguageGUI(Clone)", "Button200").transform.FindChild("Active").gameObject.activeSelf);
		Assert.False(Play.Find("LanguageGUI(Clone)", "Button100").transform.FindChild("Active").gameObject.activeSelf);
		Assert.False(Play.Find("LanguageGUI(Clone)", "Button300").transform.FindChild("Active").gameObject.activeSelf);
		Assert.Contains("sound button_click", Play.Output());

		// The leaderboard GUI is created after the switch, so its title and font show the new
		// language.
		LeaderboardSystem.showGUI();
		UnityEngine.UI.Text title = Play.TextOf("LeaderboardGUI(Clone)", "Title");
		Assert.Equal("英雄榜", title.text);
		Assert.Equal("ChineseSimplified", title.font.name);
	}

	[Fact]
	public void QuittingTheLanguageScreenGoesToTheSettings()
	{
		Play.Start();
		Play.Output();

		Play.Find<LanguageButtonEvents>().OnClickButtonQuit();

		Assert.Same(GameEngine.m_stateSetting, GameEngine.m_stateMachine.m_currentState);
		Assert.Contains("sound button_close", Play.Output());
	}

	[Fact]
	public void TextsNameTheirItemsAndHighlightThem()
	{
		Play.Start();
		LanguageSystem language = GameEngine.m_languageSystem;

		Assert.Equal("The car needs some <color=#ffcc00>Wheels</color>!", language.getTutorialStoryText(2, 0, 6));
		Assert.Equal("Let's learn to use <color=#ffcc00>Jumper Kit</color>", language.getItemDemoText(5401));
		Assert.Equal("Part 6101", GameEngine.m_designerSystem.getObjectNameByType(6101));
		// A type with no name in the current language gives an empty string.
		Assert.Equal(string.Empty, language.getObjectNameByType(4000));

		language.setLanguage(LanguageSystem.LANGUAGE_CHINESE_TRADITIONAL);
		Assert.Equal("給車子安裝些<color=#ffcc00>輪子</color>吧！", language.getTutorialStoryText(2, 0, 6));
		Assert.Equal("車身 200", language.getObjectNameByType(200));
	}

	[Fact]
	public void AnUnknownLanguageGivesEmptyText()
	{
		Play.Start();
		LanguageSystem language = GameEngine.m_languageSystem;
		// Code 1 is expected to have no texts, so each getter below returns an empty string.
		language.setLanguage(1);

		Assert.Equal(string.Empty, language.getLeaderboardTitle());
		Assert.Equal(string.Empty, language.getObjectNameByType(5300));
		Assert.Equal(string.Empty, language.getWorldNameText(2));
		Assert.Equal(string.Empty, language.getCareerStatsText2());
	}

	[Fact]
	public void CareerStatsShowMetresOrKilometresAndHoursMinutesSeconds()
	{
		Play.Start();
		LanguageSystem language = GameEngine.m_languageSystem;

		GameEngine.m_playerSystem.m_flyingRecord = 999;
		// 999 is shown in metres, while 12345 below is shown in kilometres as 12.345.
		Assert.Contains("Flying Record <color=#ffcc00>999 m</color>", language.getCareerStatsText1());

		GameEngine.m_playerSystem.m_flyingRecord = 12345;
		GameEngine.m_playerSystem.m_timePlay = 3725;
		GameEngine.m_playerSystem.m_timeShopping = 59;
		Assert.Contains("Flying Record <color=#ffcc00>12.345 km</color>", language.getCareerStatsText1());
		// 3725 s is 3600 + 120 + 5, giving 1h 2m 5s; 59 s gives 0h 0m 59s, so zero units are still
		// printed.
		Assert.Contains("Total Played Time <color=#ffcc00>1h 2m 5s</color>", language.getCareerStatsText2());
		Assert.Contains("Shopping Time <color=#ffcc00>0h 0m 59s</color>", language.getCareerStatsText2());

		language.setLanguage(LanguageSystem.LANGUAGE_CHINESE_SIMPLIFIED);
		// The same seconds take the unit marks of the new language.
		Assert.Contains("总计游戏时间 <color=#ffcc00>1时 2分 5秒</color>", language.getCareerStatsText2());
	}
}
