public partial class LanguageSystem
{
	/// <summary>
	/// Builds the popup text for an unlocked achievement in the current language: the highlighted
	/// title, a newline, then the goal that earned it. An unknown achievement code or a language
	/// other than English, Simplified or Traditional Chinese returns an empty string, so callers
	/// should be ready for empty text.
	/// </summary>
	public string getAchievementNotificationText(int achievementType)
	{
		string str = string.Empty;
		// Adding a language means adding a branch to every method here.
		if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
			// Codes are grouped by thousand: 2001-2006 for flying distance, 1001-1006 for people
			// rescued, 1-6 for coins earned, 3001-3006 for missions and 4001-4006 for video ads
			// watched. The same codes must appear in each language branch.
			if (achievementType == AchievementSystem.ACHIEVEMENT_LITTLE_PILOT)
			{
				str = this.getHighlightedText("Little Pilot") + " unlocked.";
				str += "\n";
				str += "Fly over 100 m.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_EAGLE_PILOT)
			{
				str = this.getHighlightedText("Eagle Pilot") + " unlocked.";
				str += "\n";
				str += "Fly over 2 km.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_CHIEF_PILOT)
			{
				str = this.getHighlightedText("Chief Pilot") + " unlocked.";
				str += "\n";
				str += "Fly over 5 km.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_ROYAL_PILOT)
			{
				str = this.getHighlightedText("Royal Pilot") + " unlocked.";
				str += "\n";
				str += "Fly over 10 km.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_ASTRONAUT)
			{
				str = this.getHighlightedText("Astronaut") + " unlocked.";
				str += "\n";
				str += "Fly over 100 km.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_ALIEN)
			{
				str = this.getHighlightedText("Alien") + " unlocked.";
				str += "\n";
				str += "Fly over 1,000 km.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_BRAVE_CITIZEN)
			{
				str = this.getHighlightedText("Brave Citizen") + " unlocked.";
				str += "\n";
				str += "Rescued 5 people.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_BOYS_BRIGADE)
			{
				str = this.getHighlightedText("Boy Brigade") + " unlocked.";
				str += "\n";
				str += "Rescued 20 people.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_SCOUT)
			{
				str = this.getHighlightedText("Scout") + " unlocked.";
				str += "\n";
				str += "Rescued 50 people.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_CAPTAIN)
			{
				str = this.getHighlightedText("Captain") + " unlocked.";
				str += "\n";
				str += "Rescued 100 people.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_COLONEL)
			{
				str = this.getHighlightedText("Colonel") + " unlocked.";
				str += "\n";
				str += "Rescued 250 people.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_GENERAL)
			{
				str = this.getHighlightedText("General") + " unlocked.";
				str += "\n";
				str += "Rescued 500 people.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_LITTLE_TOWNIE)
			{
				str = this.getHighlightedText("Little Townie") + " unlocked.";
				str += "\n";
				str += "Earned 100 coins.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_BIG_TOWNIE)
			{
				str = this.getHighlightedText("Big Townie") + " unlocked.";
				str += "\n";
				str += "Earned 500 coins.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_RICH_KID)
			{
				str = this.getHighlightedText("Rich Kid") + " unlocked.";
				str += "\n";
				str += "Earned 1,500 coins.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_RICH_DAD)
			{
				str = this.getHighlightedText("Rich Dad") + " unlocked.";
				str += "\n";
				str += "Earned 3,000 coins.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_MARSHAL)
			{
				str = this.getHighlightedText("Marshal") + " unlocked.";
				str += "\n";
				str += "Earned 5,000 coins.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_MR_PRESIDENT)
			{
				str = this.getHighlightedText("Mr.President") + " unlocked.";
				str += "\n";
				str += "Earned 10,000 coins.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_KINDER_GARTENER)
			{
				str = this.getHighlightedText("Kindergartener") + " unlocked.";
				str += "\n";
				str += "Completed 2 Missions.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_STUDENT)
			{
				str = this.getHighlightedText("Student") + " unlocked.";
				str += "\n";
				str += "Completed 5 Missions.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_HIGH_SCHOOLER)
			{
				str = this.getHighlightedText("High Schooler") + " unlocked.";
				str += "\n";
				str += "Completed 10 Missions.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_COLLEGER)
			{
				str = this.getHighlightedText("Colleger") + " unlocked.";
				str += "\n";
				str += "Completed 18 Missions.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_GRADUATED)
			{
				str = this.getHighlightedText("Graduated") + " unlocked.";
				str += "\n";
				str += "Completed 30 Missions.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_DOCTORAL)
			{
				str = this.getHighlightedText("Doctoral") + " unlocked.";
				str += "\n";
				str += "Completed 45 Missions.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_PHOTOGRAPHER)
			{
				str = this.getHighlightedText("Photographer") + " unlocked.";
				str += "\n";
				str += "Watched 1 Video Ads.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_SELFIER)
			{
				str = this.getHighlightedText("Selfier") + " unlocked.";
				str += "\n";
				str += "Watched 4 Video Ads.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_TRAVELER)
			{
				str = this.getHighlightedText("Traveler") + " unlocked.";
				str += "\n";
				str += "Watched 8 Video Ads.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_MICRO_BIOLOGIST)
			{
				str = this.getHighlightedText("Micro Biologist") + " unlocked.";
				str += "\n";
				str += "Watched 12 Video Ads.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_ASTRONOMER)
			{
				str = this.getHighlightedText("Astronomer") + " unlocked.";
				str += "\n";
				str += "Watched 25 Video Ads.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_FILM_MAKER)
			{
				str = this.getHighlightedText("Film Maker") + " unlocked.";
				str += "\n";
				str += "Watched 50 Video Ads.";
			}
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
		{
			if (achievementType == AchievementSystem.ACHIEVEMENT_LITTLE_PILOT)
			{
				// The Chinese flying lines use the word for height while the English lines say
				// "Fly over". Both show the same thresholds.
				str = this.getHighlightedText("小小飞机师") + " 获得.";
				str += "\n";
				str += "飞行高度100米.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_EAGLE_PILOT)
			{
				str = this.getHighlightedText("老鹰飞机师") + " 获得.";
				str += "\n";
				str += "飞行高度2公里.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_CHIEF_PILOT)
			{
				str = this.getHighlightedText("机师长") + " 获得.";
				str += "\n";
				str += "飞行高度5公里.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_ROYAL_PILOT)
			{
				str = this.getHighlightedText("皇家机师长") + " 获得.";
				str += "\n";
				str += "飞行高度10公里.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_ASTRONAUT)
			{
				str = this.getHighlightedText("太空人") + " 获得.";
				str += "\n";
				str += "飞行高度100公里.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_ALIEN)
			{
				str = this.getHighlightedText("外星人") + " 获得.";
				str += "\n";
				str += "飞行高度1,000公里.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_BRAVE_CITIZEN)
			{
				str = this.getHighlightedText("良好市民") + " 获得.";
				str += "\n";
				str += "拯救了5人.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_BOYS_BRIGADE)
			{
				str = this.getHighlightedText("童子军") + " 获得.";
				str += "\n";
				str += "拯救了20人.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_SCOUT)
			{
				str = this.getHighlightedText("侦察员") + " 获得.";
				str += "\n";
				str += "拯救了50人.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_CAPTAIN)
			{
				str = this.getHighlightedText("救援队长") + " 获得.";
				str += "\n";
				str += "拯救了100人.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_COLONEL)
			{
				str = this.getHighlightedText("陆军上校") + " 获得.";
				str += "\n";
				str += "拯救了250人.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_GENERAL)
			{
				str = this.getHighlightedText("大将军") + " 获得.";
				str += "\n";
				str += "拯救了500人.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_LITTLE_TOWNIE)
			{
				str = this.getHighlightedText("小市民") + " 获得.";
				str += "\n";
				str += "赚了100钱币.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_BIG_TOWNIE)
			{
				str = this.getHighlightedText("大市民") + " 获得.";
				str += "\n";
				str += "赚了500钱币.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_RICH_KID)
			{
				str = this.getHighlightedText("富二代") + " 获得.";
				str += "\n";
				str += "赚了1,500钱币.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_RICH_DAD)
			{
				str = this.getHighlightedText("富一代") + " 获得.";
				str += "\n";
				str += "赚了3,000钱币.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_MARSHAL)
			{
				str = this.getHighlightedText("金元帅") + " 获得.";
				str += "\n";
				str += "赚了5,000钱币.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_MR_PRESIDENT)
			{
				str = this.getHighlightedText("总统先生") + " 获得.";
				str += "\n";
				str += "赚了10,000钱币.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_KINDER_GARTENER)
			{
				// The mission tier uses "毕业" (graduated) in place of "获得", so the title reads as a
				// school level the player has finished.
				str = this.getHighlightedText("幼稚园") + " 毕业.";
				str += "\n";
				str += "完成 2个任务.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_STUDENT)
			{
				str = this.getHighlightedText("小学") + " 毕业.";
				str += "\n";
				str += "完成 5个任务.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_HIGH_SCHOOLER)
			{
				str = this.getHighlightedText("中学") + " 毕业.";
				str += "\n";
				str += "完成 10个任务.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_COLLEGER)
			{
				str = this.getHighlightedText("大学") + " 毕业.";
				str += "\n";
				str += "完成 18个任务.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_GRADUATED)
			{
				str = this.getHighlightedText("研究所") + " 毕业.";
				str += "\n";
				str += "完成 30个任务.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_DOCTORAL)
			{
				str = this.getHighlightedText("读博") + " 毕业.";
				str += "\n";
				str += "完成 45个任务.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_PHOTOGRAPHER)
			{
				str = this.getHighlightedText("摄影爱好者") + " 获得.";
				str += "\n";
				str += "观看了 1个广告影片.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_SELFIER)
			{
				str = this.getHighlightedText("自拍狂") + " 获得.";
				str += "\n";
				str += "观看了 4个广告影片.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_TRAVELER)
			{
				str = this.getHighlightedText("旅游狂人") + " 获得.";
				str += "\n";
				str += "观看了 8个广告影片.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_MICRO_BIOLOGIST)
			{
				str = this.getHighlightedText("微生物学家") + " 获得.";
				str += "\n";
				str += "观看了 12个广告影片.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_ASTRONOMER)
			{
				str = this.getHighlightedText("天文学家") + " 获得.";
				str += "\n";
				str += "观看了 25个广告影片.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_FILM_MAKER)
			{
				str = this.getHighlightedText("大导演") + " 获得.";
				str += "\n";
				str += "观看了 50个广告影片.";
			}
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
		{
			if (achievementType == AchievementSystem.ACHIEVEMENT_LITTLE_PILOT)
			{
				str = this.getHighlightedText("小小飛機師") + " 獲得.";
				str += "\n";
				str += "飛行高度100米.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_EAGLE_PILOT)
			{
				str = this.getHighlightedText("老鷹飛機師") + " 獲得.";
				str += "\n";
				str += "飛行高度2公里.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_CHIEF_PILOT)
			{
				str = this.getHighlightedText("機師長") + " 獲得.";
				str += "\n";
				str += "飛行高度5公里.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_ROYAL_PILOT)
			{
				str = this.getHighlightedText("皇家機師長") + " 獲得.";
				str += "\n";
				str += "飛行高度10公里.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_ASTRONAUT)
			{
				str = this.getHighlightedText("太空人") + " 獲得.";
				str += "\n";
				str += "飛行高度100公里.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_ALIEN)
			{
				str = this.getHighlightedText("外星人") + " 獲得.";
				str += "\n";
				str += "飛行高度1,000公里.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_BRAVE_CITIZEN)
			{
				str = this.getHighlightedText("良好市民") + " 獲得.";
				str += "\n";
				str += "拯救了5人.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_BOYS_BRIGADE)
			{
				str = this.getHighlightedText("童子軍") + " 獲得.";
				str += "\n";
				str += "拯救了20人.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_SCOUT)
			{
				str = this.getHighlightedText("偵察員") + " 獲得.";
				str += "\n";
				str += "拯救了50人.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_CAPTAIN)
			{
				str = this.getHighlightedText("救援隊長") + " 獲得.";
				str += "\n";
				str += "拯救了100人.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_COLONEL)
			{
				str = this.getHighlightedText("陸軍上校") + " 獲得.";
				str += "\n";
				str += "拯救了250人.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_GENERAL)
			{
				str = this.getHighlightedText("大將軍") + " 獲得.";
				str += "\n";
				str += "拯救了500人.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_LITTLE_TOWNIE)
			{
				str = this.getHighlightedText("小市民") + " 獲得.";
				str += "\n";
				str += "賺了100錢幣.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_BIG_TOWNIE)
			{
				str = this.getHighlightedText("大市民") + " 獲得.";
				str += "\n";
				str += "賺了500錢幣.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_RICH_KID)
			{
				str = this.getHighlightedText("富二代") + " 獲得.";
				str += "\n";
				str += "賺了1,500錢幣.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_RICH_DAD)
			{
				str = this.getHighlightedText("富一代") + " 獲得.";
				str += "\n";
				str += "賺了3,000錢幣.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_MARSHAL)
			{
				str = this.getHighlightedText("金元帥") + " 獲得.";
				str += "\n";
				str += "賺了5,000錢幣.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_MR_PRESIDENT)
			{
				str = this.getHighlightedText("總統先生") + " 獲得.";
				str += "\n";
				str += "賺了10,000錢幣.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_KINDER_GARTENER)
			{
				str = this.getHighlightedText("幼稚園") + " 畢業.";
				str += "\n";
				str += "完成 2個任務.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_STUDENT)
			{
				str = this.getHighlightedText("小學") + " 畢業.";
				str += "\n";
				str += "完成 5個任務.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_HIGH_SCHOOLER)
			{
				str = this.getHighlightedText("中學") + " 畢業.";
				str += "\n";
				str += "完成 10個任務.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_COLLEGER)
			{
				str = this.getHighlightedText("大學") + " 畢業.";
				str += "\n";
				str += "完成 18個任務.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_GRADUATED)
			{
				str = this.getHighlightedText("研究所") + " 畢業.";
				str += "\n";
				str += "完成 30個任務.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_DOCTORAL)
			{
				str = this.getHighlightedText("讀博") + " 畢業.";
				str += "\n";
				str += "完成 45個任務.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_PHOTOGRAPHER)
			{
				str = this.getHighlightedText("攝影愛好者") + " 獲得.";
				str += "\n";
				str += "觀看了 1個廣告影片.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_SELFIER)
			{
				str = this.getHighlightedText("自拍狂") + " 獲得.";
				str += "\n";
				str += "觀看了 4個廣告影片.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_TRAVELER)
			{
				str = this.getHighlightedText("旅遊狂人") + " 獲得.";
				str += "\n";
				str += "觀看了 8個廣告影片.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_MICRO_BIOLOGIST)
			{
				str = this.getHighlightedText("微生物學家") + " 獲得.";
				str += "\n";
				str += "觀看了 12個廣告影片.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_ASTRONOMER)
			{
				str = this.getHighlightedText("天文學家") + " 獲得.";
				str += "\n";
				str += "觀看了 25個廣告影片.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_FILM_MAKER)
			{
				str = this.getHighlightedText("大導演") + " 獲得.";
				str += "\n";
				str += "觀看了 50個廣告影片.";
			}
		}
		return str;
	}

	/// <summary>
	/// First page of career statistics: missions, people rescued, coins earned, flying record and
	/// video ads viewed, one per line, with each value highlighted.
	/// </summary>
	public string getCareerStatsText1()
	{
		string str = string.Empty;
		int num = GameEngine.m_playerSystem.m_flyingRecord;
		// The "N0" format adds group separators using the current culture, so 12345 shows as
		// "12,345 m".
		string str1 = string.Concat(num.ToString("N0"), " m");
		// From 1000 m up the record is shown in km with three decimals, so 12345 shows as "12.345
		// km". getCareerStatsText2 uses two decimals for the same value.
		if (num >= 1000)
		{
			str1 = string.Concat((num / 1000f).ToString("N3"), " km");
		}
		if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
			object[] objArray = new object[] { "Missions Completed ", this.getHighlightedText(GameEngine.m_playerSystem.m_missionsCompleted.ToString("N0")), "\n", "Career Rescued ", this.getHighlightedText(GameEngine.m_playerSystem.m_rescued.ToString("N0")), " ppl", "\n", "Earned Coins  ", this.getHighlightedText(string.Concat("$ ", GameEngine.m_playerSystem.m_money_earned.ToString("N0"))), "\n", "Flying Record ", this.getHighlightedText(str1), "\n", "Video Ads viewed ", this.getHighlightedText(GameEngine.m_playerSystem.m_videoAdsViewed.ToString("N0")) };
			str = string.Concat(objArray);
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
		{
			// The Chinese lines add "人" as a unit after the rescued count. The empty string in
			// this array adds nothing to the text.
			object[] objArray1 = new object[] { "完成任务 ", this.getHighlightedText(GameEngine.m_playerSystem.m_missionsCompleted.ToString("N0")), "\n", "拯救人数 ", this.getHighlightedText(GameEngine.m_playerSystem.m_rescued.ToString("N0")), "人", "\n", "累积赚取 ", this.getHighlightedText(string.Concat("$ ", GameEngine.m_playerSystem.m_money_earned.ToString("N0"))), "\n", "飞行纪录 ", this.getHighlightedText(str1), "\n", "广告影片观看", "", this.getHighlightedText(GameEngine.m_playerSystem.m_videoAdsViewed.ToString("N0")) };
			str = string.Concat(objArray1);
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
		{
			str = string.Concat(new object[] { "完成任務 ", this.getHighlightedText(GameEngine.m_playerSystem.m_missionsCompleted.ToString("N0")), "\n", "拯救人數 ", this.getHighlightedText(GameEngine.m_playerSystem.m_rescued.ToString("N0")), "人", "\n", "累積賺取 ", this.getHighlightedText(string.Concat("$ ", GameEngine.m_playerSystem.m_money_earned.ToString("N0"))), "\n", "飛行紀錄 ", this.getHighlightedText(str1), "\n", "廣告影片觀看", "", this.getHighlightedText(GameEngine.m_playerSystem.m_videoAdsViewed.ToString("N0")) });
		}
		return str;
	}

	/// <summary>
	/// Second page of career statistics: total play time plus the time spent building, in the map
	/// editor, rescuing and shopping, each shown as hours, minutes and seconds.
	/// </summary>
	public string getCareerStatsText2()
	{
		string str = string.Empty;
		int num = GameEngine.m_playerSystem.m_flyingRecord;
		string str1 = string.Concat(num.ToString("N0"), " m");
		if (num >= 1000)
		{
			// The cast to float keeps the fraction. Integer division would drop it, so 12345 shows
			// as "12.35 km" and not "12 km".
			float single = (float)num / 1000f;
			str1 = string.Concat(single.ToString("N2"), " km");
		}
		string str2 = string.Empty;
		string str3 = string.Empty;
		string str4 = string.Empty;
		string str5 = string.Empty;
		string str6 = string.Empty;
		// The time fields are counted in seconds. For example, 3725 s gives 1 hour, with 125 s
		// left over, which splits into 2 minutes and 5 seconds, shown as "1h 2m 5s". Minutes and
		// seconds are not zero-padded.
		int timePlay = GameEngine.m_playerSystem.m_timePlay / 3600;
		int num1 = GameEngine.m_playerSystem.m_timePlay % 3600;
		int num2 = num1 / 60;
		int num3 = num1 % 60;
		if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
			str2 = string.Concat(new string[] { timePlay.ToString(), "h ", num2.ToString(), "m ", num3.ToString(), "s" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
		{
			str2 = string.Concat(new string[] { timePlay.ToString(), "时 ", num2.ToString(), "分 ", num3.ToString(), "秒" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
		{
			str2 = string.Concat(new string[] { timePlay.ToString(), "時 ", num2.ToString(), "分 ", num3.ToString(), "秒" });
		}
		int timeDesigner = GameEngine.m_playerSystem.m_timeDesigner / 3600;
		int num4 = GameEngine.m_playerSystem.m_timeDesigner % 3600;
		int num5 = num4 / 60;
		int num6 = num4 % 60;
		// The colon form is only a default. Each language branch below replaces it, so it shows
		// only when the language is not one of the three languages.
		str3 = string.Concat(new string[] { timeDesigner.ToString(), ":", num5.ToString(), ":", num6.ToString() });
		if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
			str3 = string.Concat(new string[] { timeDesigner.ToString(), "h ", num5.ToString(), "m ", num6.ToString(), "s" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
		{
			str3 = string.Concat(new string[] { timeDesigner.ToString(), "时 ", num5.ToString(), "分 ", num6.ToString(), "秒" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
		{
			str3 = string.Concat(new string[] { timeDesigner.ToString(), "時 ", num5.ToString(), "分 ", num6.ToString(), "秒" });
		}
		int timeMapEditor = GameEngine.m_playerSystem.m_timeMapEditor / 3600;
		int num7 = GameEngine.m_playerSystem.m_timeMapEditor % 3600;
		int num8 = num7 / 60;
		int num9 = num7 % 60;
		str4 = string.Concat(new string[] { timeMapEditor.ToString(), ":", num8.ToString(), ":", num9.ToString() });
		if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
			str4 = string.Concat(new string[] { timeMapEditor.ToString(), "h ", num8.ToString(), "m ", num9.ToString(), "s" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
		{
			str4 = string.Concat(new string[] { timeMapEditor.ToString(), "时 ", num8.ToString(), "分 ", num9.ToString(), "秒" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
		{
			str4 = string.Concat(new string[] { timeMapEditor.ToString(), "時 ", num8.ToString(), "分 ", num9.ToString(), "秒" });
		}
		int timePractical = GameEngine.m_playerSystem.m_timePractical / 3600;
		int num10 = GameEngine.m_playerSystem.m_timePractical % 3600;
		int num11 = num10 / 60;
		int num12 = num10 % 60;
		str5 = string.Concat(new string[] { timePractical.ToString(), ":", num11.ToString(), ":", num12.ToString() });
		if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
			str5 = string.Concat(new string[] { timePractical.ToString(), "h ", num11.ToString(), "m ", num12.ToString(), "s" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
		{
			str5 = string.Concat(new string[] { timePractical.ToString(), "时 ", num11.ToString(), "分 ", num12.ToString(), "秒" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
		{
			str5 = string.Concat(new string[] { timePractical.ToString(), "時 ", num11.ToString(), "分 ", num12.ToString(), "秒" });
		}
		int timeShopping = GameEngine.m_playerSystem.m_timeShopping / 3600;
		int num13 = GameEngine.m_playerSystem.m_timeShopping % 3600;
		int num14 = num13 / 60;
		int num15 = num13 % 60;
		str6 = string.Concat(new string[] { timeShopping.ToString(), ":", num14.ToString(), ":", num15.ToString() });
		if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
			str6 = string.Concat(new string[] { timeShopping.ToString(), "h ", num14.ToString(), "m ", num15.ToString(), "s" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
		{
			str6 = string.Concat(new string[] { timeShopping.ToString(), "时 ", num14.ToString(), "分 ", num15.ToString(), "秒" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
		{
			str6 = string.Concat(new string[] { timeShopping.ToString(), "時 ", num14.ToString(), "分 ", num15.ToString(), "秒" });
		}
		if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
			object[] objArray = new object[] { "Total Played Time ", this.getHighlightedText(str2), "\n", "Building Time ", this.getHighlightedText(str3), "\n", "Map Editor Time ", this.getHighlightedText(str4), "\n", "Rescue Time ", this.getHighlightedText(str5), "\n", "Shopping Time ", this.getHighlightedText(str6) };
			// str is still empty at this point, so this concatenation only builds the five
			// labelled lines.
			str = string.Concat(str, string.Concat(objArray));
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
		{
			string highlightedText = this.getHighlightedText(str2);
			string str7 = this.getHighlightedText(str3);
			string highlightedText1 = this.getHighlightedText(str4);
			string str8 = this.getHighlightedText(str5);
			string highlightedText2 = this.getHighlightedText(str6);
			object[] objArray1 = new object[] { "总计游戏时间 ", highlightedText, "\n", "建造机器时间 ", str7, "\n", "地图创建时间 ", highlightedText1, "\n", "英雄救美时间 ", str8, "\n", "逛街购物时间 ", highlightedText2 };
			str = string.Concat(str, string.Concat(objArray1));
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
		{
			string str9 = this.getHighlightedText(str2);
			string str10 = this.getHighlightedText(str3);
			string highlightedText3 = this.getHighlightedText(str4);
			string str11 = this.getHighlightedText(str5);
			string highlightedText4 = this.getHighlightedText(str6);
			object[] objArray2 = new object[] { "總計遊戲時間 ", str9, "\n", "建造機器時間 ", str10, "\n", "地圖創建時間 ", highlightedText3, "\n", "英雄救美時間 ", str11, "\n", "逛街购物時間 ", highlightedText4 };
			str = string.Concat(str, string.Concat(objArray2));
		}
		return str;
	}

	/// <summary>
	/// Message shown after a Google Play Games sign-in attempt. On failure it adds a second line
	/// asking the player to check the connection or sign-in status.
	/// </summary>
	public string getGooglePlayServicesAuthenticated(bool bSuccess)
	{
		string str = string.Empty;
		if (!bSuccess)
		{
			if (this.m_currentLanguage == LANGUAGE_ENGLISH)
			{
				str = string.Concat(this.getHighlightedText("Play Service "), "Failed login.");
				str += "\n";
				str += "Please check Connection status.";
			}
			else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
			{
				str = string.Concat(this.getHighlightedText("谷歌游戏中心"), "登入失败,");
				str += "\n";
				str += "请检查游戏中心登入状态或网路。";
			}
			else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
			{
				str = string.Concat(this.getHighlightedText("谷歌遊戲中心"), "登入失敗。");
				str += "\n";
				str += "請檢查遊戲中心登入狀態或網路。";
			}
		}
		else if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
			// The highlighted label ends in a space so that it stays apart from the message that
			// follows.
			str = string.Concat(this.getHighlightedText("Play Service "), "Authenticated!");
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
		{
			str = string.Concat(this.getHighlightedText("谷歌游戏中心"), "登入成功！");
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
		{
			str = string.Concat(this.getHighlightedText("谷歌遊戲中心"), "登入成功！");
		}
		return str;
	}

	public string getLeaderboardTitle()
	{
		string str = string.Empty;
		if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
			str = "Legendary Heroes";
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
		{
			str = "英雄榜";
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
		{
			str = "英雄榜";
		}
		return str;
	}

	public string getAnnouncementTitle()
	{
		string str = string.Empty;
		if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
			// The version number in this title is fixed text. It must be edited by hand for each
			// release.
			str = "News (v 1.3.9)";
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
		{
			str = "好消息 (版本 1.3.9)";
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
		{
			str = "好消息 (版本 1.3.9)";
		}
		return str;
	}

	public string getExitGameText()
	{
		string str = string.Empty;
		if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
			str = "Exit Game?";
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
		{
			str = "退出游戏？";
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
		{
			str = "退出遊戲？";
		}
		return str;
	}

	/// <summary>
	/// Body text of the news popup. French gets English text with a shorter list of free
	/// items. Any other code returns an empty string.
	/// </summary>
	public string getAnnouncementContent()
	{
		string str = string.Empty;
		if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
			object[] highlightedText = new object[] { "New ", this.getHighlightedText("Secrets"), " in ", this.getHighlightedText("Country Road"), " Levels.", "\n", "\n", "Free Items ", this.getHighlightedText("+Rabbit, +Air Propeller, +Jumper Kit"), "\n", "\n", "Added 4 New Leaderboards : ", "\n", "(Coins, Flying, Missions, Videos)" };
			str = string.Concat(highlightedText);
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
		{
			string str1 = this.getHighlightedText("秘密");
			string str2 = this.getHighlightedText("乡村小路");
			string str3 = this.getHighlightedText("+小兔兔, +空气螺旋桨, +弹跳器");
			object[] objArray = new object[] { "新的", str1, " 出现在 ", str2, " 任务中.", "\n", "\n", "免费赠送零件 ", str3, "\n", "\n", "新增4个英雄排行榜 : ", "\n", "(累积赚取，飞行记录，完成任务，观看影片)" };
			str = string.Concat(objArray);
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
		{
			string highlightedText1 = this.getHighlightedText("秘密");
			string highlightedText2 = this.getHighlightedText("鄉村小路");
			string str4 = this.getHighlightedText("+小兔兔, +空氣螺旋槳, +彈跳器");
			object[] objArray1 = new object[] { "新的", highlightedText1, " 出現在 ", highlightedText2, " 任務中.", "\n", "\n", "免費贈送零件 ", str4, "\n", "\n", "新增4個英雄排行榜 : ", "\n", "(累積賺取，飛行記錄，完成任務，觀看影片)" };
			str = string.Concat(objArray1);
		}
		else if (this.m_currentLanguage == LANGUAGE_FRENCH)
		{
			// This list has no "+Rabbit" entry, and "+Jumper Kit" is highlighted on its own with a
			// leading space.
			object[] highlightedText3 = new object[] { "New ", this.getHighlightedText("Secrets"), " in ", this.getHighlightedText("Country Road"), " Levels.", "\n", "\n", "Free Items ", this.getHighlightedText("+Air Propeller"), ", ", this.getHighlightedText(" +Jumper Kit"), "\n", "\n", "Added 4 New Leaderboards : ", "\n", "(Coins, Flying, Missions, Videos)" };
			str = string.Concat(highlightedText3);
		}
		return str;
	}
}
