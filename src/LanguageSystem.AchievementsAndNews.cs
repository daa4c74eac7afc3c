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
		// Each matching branch assigns str with = and then appends with +=, so the text is rebuilt
		// on every call; when no branch runs, this initial empty value is what the method returns.
		string str = string.Empty;
		// Adding a language means adding a branch to every method here.
		if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
			// The branches test achievementType against the thirty ACHIEVEMENT_ constants in an
			// else-if chain, six per group: distance flown, people rescued, coins earned, missions
			// completed and video ads watched. Each language block lists them in this same order.
			// If two constants ever shared a value, only the first matching branch in this order
			// would supply the text.
			if (achievementType == AchievementSystem.ACHIEVEMENT_LITTLE_PILOT)
			{
				// Every message has the same three parts: the title passed through
				// getHighlightedText with a plain suffix after it, a newline that puts the goal on
				// its own line, and the goal text. Only the title goes through getHighlightedText.
				// The suffix and the goal stay plain.
				str = this.getHighlightedText("Little Pilot") + " unlocked.";
				str += "\n";
				// The goal numbers are literals inside the strings and are not read from
				// AchievementSystem. Changing a threshold therefore means editing this branch and
				// the matching branch in both Chinese blocks.
				str += "Fly over 100 m.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_EAGLE_PILOT)
			{
				// Only the first distance tier is written in metres. From 2 km up the goals are in
				// kilometres: 2, 5, 10, 100 and 1,000.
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
				// Numbers of four digits or more have the comma separator written into the
				// literal. Unlike the ToString("N0") values in the career stats methods, they do
				// not follow the current culture's number format.
				str += "Fly over 1,000 km.";
			}
			else if (achievementType == AchievementSystem.ACHIEVEMENT_BRAVE_CITIZEN)
			{
				// The rescue tiers run 5, 20, 50, 100, 250 and 500 people.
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
				// The coin tiers run 100, 500, 1,500, 3,000, 5,000 and 10,000 coins earned.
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
				// The mission tiers run 2, 5, 10, 18, 30 and 45 completed missions.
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
				// The video tiers run 1, 4, 8, 12, 25 and 50 ads watched and form the last group
				// of six.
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
			// The Simplified Chinese block mirrors the English one code for code, with the same
			// order and the same goal numbers. The suffix and goal wording are translated, and
			// distance uses the Chinese metre and kilometre units. The first tier is still in
			// metres and the rest in kilometres.
			if (achievementType == AchievementSystem.ACHIEVEMENT_LITTLE_PILOT)
			{
				str = this.getHighlightedText("小小飞机师") + " 获得.";
				str += "\n";
				// The Chinese goal texts keep Arabic digits and the same comma separators as the
				// English text, so the numbers match across languages.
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
				// In both Chinese blocks the six mission tiers use a different suffix after the
				// title from every other tier. A new mission tier copied from a neighbouring
				// non-mission branch would need that suffix changed.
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
			// The Traditional Chinese block repeats the Simplified one with the same codes, order
			// and numbers, and only the characters differ. An edit to one Chinese block normally
			// has to be made in the other as well.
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
	/// Builds five lines of lifetime stats for the current language from GameEngine.m_playerSystem:
	/// missions completed, people rescued, coins earned, best flying distance and video ads viewed.
	/// The values are read on every call, so the text shows the player's numbers at the moment it
	/// is built. The lines are joined with "\n", and there is no trailing newline. A language other
	/// than the three returns an empty string, although the distance text is still computed first.
	/// </summary>
	public string getCareerStatsText1()
	{
		string str = string.Empty;
		// m_flyingRecord is shown as metres. Below 1000 it is shown as it is, and from 1000 up it
		// is divided into kilometres.
		int flyingRecord = GameEngine.m_playerSystem.m_flyingRecord;
		// The metre form is the default and is replaced only from 1000 up. N0 adds current-culture
		// group separators and no decimals, so 999 gives "999 m".
		string flyingRecordText = string.Concat(flyingRecord.ToString("N0"), " m");
		if (flyingRecord >= 1000)
		{
			// The switch happens at exactly 1000. Float division keeps the fraction and N3 shows
			// three decimals, so under a culture using a point as the decimal separator, 1000
			// gives "1.000 km" and 12345 gives "12.345 km". getCareerStatsText2 formats the same
			// record with N2, so the two texts can show it with different precision.
			flyingRecordText = string.Concat((flyingRecord / 1000f).ToString("N3"), " km");
		}
		if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
			// Each value is highlighted separately from its label. The "$ " prefix is inside the
			// highlighted coin value, while the " ppl" suffix for rescues sits outside the
			// highlight. All counts use N0 grouping.
			str = string.Concat(new object[] { "Missions Completed ", this.getHighlightedText(GameEngine.m_playerSystem.m_missionsCompleted.ToString("N0")), "\n", "Career Rescued ", this.getHighlightedText(GameEngine.m_playerSystem.m_rescued.ToString("N0")), " ppl", "\n", "Earned Coins  ", this.getHighlightedText(string.Concat("$ ", GameEngine.m_playerSystem.m_money_earned.ToString("N0"))), "\n", "Flying Record ", this.getHighlightedText(flyingRecordText), "\n", "Video Ads viewed ", this.getHighlightedText(GameEngine.m_playerSystem.m_videoAdsViewed.ToString("N0")) });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
		{
			// The Chinese lines hold the same five values in the same order as the English line.
			// They reuse flyingRecordText, whose " m" or " km" unit stays in Latin letters in
			// every language.
			str = string.Concat(new object[] { "完成任务 ", this.getHighlightedText(GameEngine.m_playerSystem.m_missionsCompleted.ToString("N0")), "\n", "拯救人数 ", this.getHighlightedText(GameEngine.m_playerSystem.m_rescued.ToString("N0")), "人", "\n", "累积赚取 ", this.getHighlightedText(string.Concat("$ ", GameEngine.m_playerSystem.m_money_earned.ToString("N0"))), "\n", "飞行纪录 ", this.getHighlightedText(flyingRecordText), "\n", "广告影片观看", "", this.getHighlightedText(GameEngine.m_playerSystem.m_videoAdsViewed.ToString("N0")) });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
		{
			str = string.Concat(new object[] { "完成任務 ", this.getHighlightedText(GameEngine.m_playerSystem.m_missionsCompleted.ToString("N0")), "\n", "拯救人數 ", this.getHighlightedText(GameEngine.m_playerSystem.m_rescued.ToString("N0")), "人", "\n", "累積賺取 ", this.getHighlightedText(string.Concat("$ ", GameEngine.m_playerSystem.m_money_earned.ToString("N0"))), "\n", "飛行紀錄 ", this.getHighlightedText(flyingRecordText), "\n", "廣告影片觀看", "", this.getHighlightedText(GameEngine.m_playerSystem.m_videoAdsViewed.ToString("N0")) });
		}
		// When the language is none of the three, no branch ran and str is still empty here.
		return str;
	}

	/// <summary>
	/// Builds five lines of time totals: total play, building, map editor, rescue and shopping
	/// time. Each total is read from GameEngine.m_playerSystem as a whole number of seconds and
	/// split into hours, minutes and seconds with localized unit labels. The lines are joined with
	/// "\n".
	/// </summary>
	public string getCareerStatsText2()
	{
		string str = string.Empty;
		int flyingRecord = GameEngine.m_playerSystem.m_flyingRecord;
		string flyingRecordText = string.Concat(flyingRecord.ToString("N0"), " m");
		if (flyingRecord >= 1000)
		{
			// Dividing by a float keeps the fraction. Integer division would drop it, so 12345
			// shows as "12.35 km" and not "12 km".
			flyingRecordText = string.Concat((flyingRecord / 1000f).ToString("N2"), " km");
		}
		// The play time text has no colon default, unlike the other four texts, so it stays empty
		// when the language is none of the three.
		string timePlayText = string.Empty;
		string timeDesignerText = string.Empty;
		string timeMapEditorText = string.Empty;
		string timePracticalText = string.Empty;
		string timeShoppingText = string.Empty;
		// Integer division and remainder split the seconds. For example, 3725 gives 3725 / 3600 =
		// 1 hour with remainder 125, then 125 / 60 = 2 minutes and 125 % 60 = 5 seconds, shown as
		// "1h 2m 5s". Hours have no cap, so 90000 shows as 25h 0m 0s. C# division truncates toward
		// zero, so -61 would give 0h -1m -1s.
		int playHours = GameEngine.m_playerSystem.m_timePlay / 3600;
		int playRemainder = GameEngine.m_playerSystem.m_timePlay % 3600;
		int playMinutes = playRemainder / 60;
		int playSeconds = playRemainder % 60;
		if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
			// Minutes and seconds are not zero-padded, so 3605 seconds reads "1h 0m 5s".
			timePlayText = string.Concat(new string[] { playHours.ToString(), "h ", playMinutes.ToString(), "m ", playSeconds.ToString(), "s" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
		{
			timePlayText = string.Concat(new string[] { playHours.ToString(), "时 ", playMinutes.ToString(), "分 ", playSeconds.ToString(), "秒" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
		{
			timePlayText = string.Concat(new string[] { playHours.ToString(), "時 ", playMinutes.ToString(), "分 ", playSeconds.ToString(), "秒" });
		}
		// The same four-step split is repeated for each remaining total, each with its own locals.
		// A change to the time format has to be made in all five blocks and in every language
		// branch.
		int designerHours = GameEngine.m_playerSystem.m_timeDesigner / 3600;
		int designerRemainder = GameEngine.m_playerSystem.m_timeDesigner % 3600;
		int designerMinutes = designerRemainder / 60;
		int designerSeconds = designerRemainder % 60;
		// The colon form is only a default. Each language branch below replaces it, so it shows
		// only when the language is not one of the three languages.
		timeDesignerText = string.Concat(new string[] { designerHours.ToString(), ":", designerMinutes.ToString(), ":", designerSeconds.ToString() });
		if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
			timeDesignerText = string.Concat(new string[] { designerHours.ToString(), "h ", designerMinutes.ToString(), "m ", designerSeconds.ToString(), "s" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
		{
			timeDesignerText = string.Concat(new string[] { designerHours.ToString(), "时 ", designerMinutes.ToString(), "分 ", designerSeconds.ToString(), "秒" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
		{
			timeDesignerText = string.Concat(new string[] { designerHours.ToString(), "時 ", designerMinutes.ToString(), "分 ", designerSeconds.ToString(), "秒" });
		}
		int mapEditorHours = GameEngine.m_playerSystem.m_timeMapEditor / 3600;
		int mapEditorRemainder = GameEngine.m_playerSystem.m_timeMapEditor % 3600;
		int mapEditorMinutes = mapEditorRemainder / 60;
		int mapEditorSeconds = mapEditorRemainder % 60;
		timeMapEditorText = string.Concat(new string[] { mapEditorHours.ToString(), ":", mapEditorMinutes.ToString(), ":", mapEditorSeconds.ToString() });
		if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
			timeMapEditorText = string.Concat(new string[] { mapEditorHours.ToString(), "h ", mapEditorMinutes.ToString(), "m ", mapEditorSeconds.ToString(), "s" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
		{
			timeMapEditorText = string.Concat(new string[] { mapEditorHours.ToString(), "时 ", mapEditorMinutes.ToString(), "分 ", mapEditorSeconds.ToString(), "秒" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
		{
			timeMapEditorText = string.Concat(new string[] { mapEditorHours.ToString(), "時 ", mapEditorMinutes.ToString(), "分 ", mapEditorSeconds.ToString(), "秒" });
		}
		// m_timePractical is the total shown on the "Rescue Time" line.
		int practicalHours = GameEngine.m_playerSystem.m_timePractical / 3600;
		int practicalRemainder = GameEngine.m_playerSystem.m_timePractical % 3600;
		int practicalMinutes = practicalRemainder / 60;
		int practicalSeconds = practicalRemainder % 60;
		timePracticalText = string.Concat(new string[] { practicalHours.ToString(), ":", practicalMinutes.ToString(), ":", practicalSeconds.ToString() });
		if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
			timePracticalText = string.Concat(new string[] { practicalHours.ToString(), "h ", practicalMinutes.ToString(), "m ", practicalSeconds.ToString(), "s" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
		{
			timePracticalText = string.Concat(new string[] { practicalHours.ToString(), "时 ", practicalMinutes.ToString(), "分 ", practicalSeconds.ToString(), "秒" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
		{
			timePracticalText = string.Concat(new string[] { practicalHours.ToString(), "時 ", practicalMinutes.ToString(), "分 ", practicalSeconds.ToString(), "秒" });
		}
		int shoppingHours = GameEngine.m_playerSystem.m_timeShopping / 3600;
		int shoppingRemainder = GameEngine.m_playerSystem.m_timeShopping % 3600;
		int shoppingMinutes = shoppingRemainder / 60;
		int shoppingSeconds = shoppingRemainder % 60;
		timeShoppingText = string.Concat(new string[] { shoppingHours.ToString(), ":", shoppingMinutes.ToString(), ":", shoppingSeconds.ToString() });
		if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
			timeShoppingText = string.Concat(new string[] { shoppingHours.ToString(), "h ", shoppingMinutes.ToString(), "m ", shoppingSeconds.ToString(), "s" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
		{
			timeShoppingText = string.Concat(new string[] { shoppingHours.ToString(), "时 ", shoppingMinutes.ToString(), "分 ", shoppingSeconds.ToString(), "秒" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
		{
			timeShoppingText = string.Concat(new string[] { shoppingHours.ToString(), "時 ", shoppingMinutes.ToString(), "分 ", shoppingSeconds.ToString(), "秒" });
		}
		// Only these three branches write to str. For any other language the method returns an
		// empty string, whatever the time texts above hold.
		if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
			// string.Concat(str, ...) appends to an empty str, so the result is just the five
			// labelled lines with no trailing newline. Each duration, units included, is
			// highlighted as one piece.
			str = string.Concat(str, string.Concat(new object[] { "Total Played Time ", this.getHighlightedText(timePlayText), "\n", "Building Time ", this.getHighlightedText(timeDesignerText), "\n", "Map Editor Time ", this.getHighlightedText(timeMapEditorText), "\n", "Rescue Time ", this.getHighlightedText(timePracticalText), "\n", "Shopping Time ", this.getHighlightedText(timeShoppingText) }));
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
		{
			str = string.Concat(str, string.Concat(new object[] { "总计游戏时间 ", this.getHighlightedText(timePlayText), "\n", "建造机器时间 ", this.getHighlightedText(timeDesignerText), "\n", "地图创建时间 ", this.getHighlightedText(timeMapEditorText), "\n", "英雄救美时间 ", this.getHighlightedText(timePracticalText), "\n", "逛街购物时间 ", this.getHighlightedText(timeShoppingText) }));
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
		{
			str = string.Concat(str, string.Concat(new object[] { "總計遊戲時間 ", this.getHighlightedText(timePlayText), "\n", "建造機器時間 ", this.getHighlightedText(timeDesignerText), "\n", "地圖創建時間 ", this.getHighlightedText(timeMapEditorText), "\n", "英雄救美時間 ", this.getHighlightedText(timePracticalText), "\n", "逛街购物時間 ", this.getHighlightedText(timeShoppingText) }));
		}
		return str;
	}

	/// <summary>
	/// Returns a sign-in status message. When bSuccess is false the message has two lines, the
	/// failure and a request to check the connection. When bSuccess is true it is a single line.
	/// The service name goes through getHighlightedText and the rest stays plain. A language other
	/// than the three gets an empty string for either outcome.
	/// </summary>
	public string getGooglePlayServicesAuthenticated(bool bSuccess)
	{
		string str = string.Empty;
		if (!bSuccess)
		{
			if (this.m_currentLanguage == LANGUAGE_ENGLISH)
			{
				// The trailing space belongs to the text passed to getHighlightedText, not to the
				// plain message after it.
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
			// Success messages have no second line, unlike the failure messages above.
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

	/// <summary>
	/// Supplies the title that LeaderboardGUISystem.showTitle writes into the leaderboard popup.
	/// Both Chinese languages share the same text, and any other language gets an empty title.
	/// </summary>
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

	/// <summary>
	/// This is the title paired with getAnnouncementContent, and the version number is literal text
	/// in each language string. There is no French branch here, unlike in getAnnouncementContent,
	/// so under French the news body has text while its title is empty.
	/// </summary>
	public string getAnnouncementTitle()
	{
		string str = string.Empty;
		if (this.m_currentLanguage == LANGUAGE_ENGLISH)
		{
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

	/// <summary>
	/// Any other language, French included, gets an empty string for this prompt.
	/// </summary>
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
			// Each "\n", "\n" pair leaves a blank line between the three sections: new content,
			// free items and the leaderboard list. Level and item names are highlighted apart from
			// the plain text around them.
			str = string.Concat(new object[] { "New ", this.getHighlightedText("Secrets"), " in ", this.getHighlightedText("Country Road"), " Levels.", "\n", "\n", "Free Items ", this.getHighlightedText("+Rabbit, +Air Propeller, +Jumper Kit"), "\n", "\n", "Added 4 New Leaderboards : ", "\n", "(Coins, Flying, Missions, Videos)" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
		{
			str = string.Concat(new object[] { "新的", this.getHighlightedText("秘密"), " 出现在 ", this.getHighlightedText("乡村小路"), " 任务中.", "\n", "\n", "免费赠送零件 ", this.getHighlightedText("+小兔兔, +空气螺旋桨, +弹跳器"), "\n", "\n", "新增4个英雄排行榜 : ", "\n", "(累积赚取，飞行记录，完成任务，观看影片)" });
		}
		else if (this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
		{
			str = string.Concat(new object[] { "新的", this.getHighlightedText("秘密"), " 出現在 ", this.getHighlightedText("鄉村小路"), " 任務中.", "\n", "\n", "免費贈送零件 ", this.getHighlightedText("+小兔兔, +空氣螺旋槳, +彈跳器"), "\n", "\n", "新增4個英雄排行榜 : ", "\n", "(累積賺取，飛行記錄，完成任務，觀看影片)" });
		}
		else if (this.m_currentLanguage == LANGUAGE_FRENCH)
		{
			// The French branch lists two of the three English free items. It highlights each one
			// on its own and joins them with a plain ", ".
			str = string.Concat(new object[] { "New ", this.getHighlightedText("Secrets"), " in ", this.getHighlightedText("Country Road"), " Levels.", "\n", "\n", "Free Items ", this.getHighlightedText("+Air Propeller"), ", ", this.getHighlightedText(" +Jumper Kit"), "\n", "\n", "Added 4 New Leaderboards : ", "\n", "(Coins, Flying, Missions, Videos)" });
		}
		return str;
	}
}
