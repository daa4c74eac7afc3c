/*
 * Builds localized UI text for missions, save and load prompts, rewards, loading screens and world
 * names, choosing each string by comparing m_currentLanguage against the LANGUAGE_ constants.
 * Every method starts from string.Empty and walks an if/else chain on the language, so a language
 * value that matches no branch yields an empty result. Some methods also choose among variants by
 * an index, a world and level pair, or a random roll, and several splice in segments wrapped by
 * getHighlightedText. No method here writes any field, so they can be called in any order and as
 * often as needed; only getMissionCompletedText also draws from Unity's shared random generator.
 */
using UnityEngine;

public partial class LanguageSystem
{
	/// <summary>
	/// Returns one fixed title per language; the simplified and traditional Chinese branches hold
	/// the same text, so switching between those two languages leaves this title unchanged.
	/// </summary>
	public string getMissionCompletedTitleText()
	{
		// The empty start is the fallback: with no matching language branch, the method returns
		// this value untouched.
		string s = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
		{
			s = "Hero Saved World!";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
		{
			s = "英雄拯救了地球！";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
		{
			s = "英雄拯救了地球！";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
		{
			s = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH) 
		{	
			s = "";
		}

		return s;
	}

	/// <summary>
	/// Builds a sentence from a localized lead-in followed by the highlighted display name of the
	/// object whose type is passed in, so callers get one ready-to-show string rather than two
	/// parts.
	/// </summary>
	public string getItemDemoText(int itemType)
	{
		// Must start empty rather than null so that the append after the language chain still
		// works when no branch assigns.
		string s = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
		{
			s = "Let's learn to use ";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
		{
			s = "来看看怎么使用";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
		{
			s = "來看看怎麼使用";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
		{
			s = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH) 
		{	
			s = "";
		}

		// Appended after the chain and outside it, so the highlighted name is added for every
		// language, including one that matched no branch; in that case the result is the
		// highlighted name alone. The lead-in must come first because the English and Chinese
		// lead-ins read as the start of the sentence.
		s += getHighlightedText( getObjectNameByType(itemType) );
		return s;
	}

	/// <summary>
	/// Returns a two-part message: the reason the save did not happen, a blank line, then a
	/// parenthesized note that no file was written.
	/// </summary>
	public string getNoObjectToSaveText()
	{
		string s = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
		{
			// The two consecutive line breaks leave one empty line between the message and the
			// note; a single break would put them on adjacent lines.
			s = "No Object to Save.";
			s += "\n"; s += "\n";
			s += "( File Not Saved )";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
		{
			// The Chinese branches use full-width parentheses in the note, so its layout width
			// differs from the English version.
			s = "没有创作可储存"; s += "\n"; s += "\n"; 
			s += "（储存失败）";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
		{
			s = "沒有創作可儲存"; s += "\n"; s += "\n";
			s += "（儲存失敗）";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
		{
			s = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH) 
		{	
			s = "";
		}

		return s;
	}

	/// <summary>
	/// Reports that a load cannot fit; the English text spans two lines before the blank line and
	/// the note, while the Chinese branches keep the message on one line.
	/// </summary>
	public string getNotEnoughSpaceToLoadText()
	{
		string s = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
		{
			// Built piece by piece: "Not enough space", a break, "to load objects.", two breaks,
			// then the note, giving four visible rows with one empty.
			s = "Not enough space";
			s += "\n"; s += "to load objects.";
			s += "\n"; s += "\n";
			s += "( Require larger space )";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
		{
			s = "没有足够空间载入创作"; s += "\n"; s += "\n"; 
			s += "（ 需要更大创作空间 ）";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
		{
			s = "沒有足夠空間載入創作"; s += "\n"; s += "\n"; 
			s += "（ 需要更大創作空間 ）";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
		{
			s = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH) 
		{	
			s = "";
		}

		return s;
	}

	/// <summary>
	/// Plain confirmation prompt text; the answer handling lives with whatever caller shows the
	/// prompt.
	/// </summary>
	public string getOverwriteFileText()
	{
		string s = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
		{
			s = "Overwrite File?";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
		{
			s = "确定覆盖储存档案吗？";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
		{
			s = "確定覆蓋儲存檔案嗎？";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
		{
			s = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH) 
		{	
			s = "";
		}

		return s;
	}

	/// <summary>
	/// Status text with no trailing punctuation or breaks, so a caller can append progress marks
	/// directly after it.
	/// </summary>
	public string getSavingDataText()
	{
		string s = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
		{
			s = "Saving Data";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
		{
			s = "储存档案中";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
		{
			s = "儲存檔案中";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
		{
			s = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH) 
		{	
			s = "";
		}

		return s;
	}

	/// <summary>
	/// Single-line completion message shown after a save; no line breaks are added in any branch.
	/// </summary>
	public string getFileSavedText()
	{
		string s = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
		{
			s = "File Saved!";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
		{
			s = "储存完成！";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
		{
			s = "儲存完成！";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
		{
			s = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH) 
		{	
			s = "";
		}

		return s;
	}

	/// <summary>
	/// Quit confirmation text; returns one line per language with no formatting.
	/// </summary>
	public string getQuitPromptText()
	{
		string s = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
		{
			s = "Quit Game?";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
		{
			s = "退出游戏？";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
		{
			s = "退出遊戲？";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
		{
			s = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH) 
		{	
			s = "";
		}
		
		return s;
	}

	/// <summary>
	/// Confirmation text for removing every terrain at once; one line per language.
	/// </summary>
	public string getThrashPromptText()
	{
		string s = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
		{
			s = "Destroy All Terrains?";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
		{
			s = "确认摧毁所有地形？";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
		{
			s = "確認摧毀所有地形？";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
		{
			s = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH) 
		{	
			s = "";
		}
		
		return s;
	}

	/// <summary>
	/// Short label text for a select action; kept to one word in English so it fits a button or
	/// hint.
	/// </summary>
	public string getControllerSelectText()
	{
		string s = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
		{
			s = "Select";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
		{
			s = "选择";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
		{
			s = "選擇";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
		{
			s = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH) 
		{	
			s = "";
		}
		
		return s;
	}

	/// <summary>
	/// Combines a plain congratulation with a highlighted second line.
	/// </summary>
	public string getCompletedAllMissionsText()
	{
		string s = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
		{
			s = "Congrats for Completing All levels!";
			// English uses one line break before the highlighted line, while the Chinese branches
			// use two, leaving an empty line between the parts.
			s += "\n"; 
			// Only the second line goes through getHighlightedText, so the highlighting covers
			// that sentence and not the congratulation before it.
			s += getHighlightedText( "New world is now unlocked!" );
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
		{
			s = "恭喜你完成所有任务！";
			s += "\n\n";
			s += getHighlightedText( "并成功解锁了下个世界！" );
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
		{
			s = "恭喜你完成了所有的任務！";
			s += "\n\n";
			s += getHighlightedText( "並成功解鎖了下個世界！" );
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
		{
			s = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH) 
		{	
			s = "";
		}

		return s;
	}

	/// <summary>
	/// Prompt asking the player to choose one reward; one line per language.
	/// </summary>
	public string getPickRewardText()
	{
		string s = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
		{
			s = "Please pick one Reward!";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
		{
			s = "请选择一份奖励！";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
		{
			s = "請選擇一份獎勵！";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
		{
			s = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH) 
		{	
			s = "";
		}

		return s;
	}

	/// <summary>
	/// Line shown once a reward has been chosen; one line per language.
	/// </summary>
	public string getRewardPickedText()
	{
		string s = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
		{
			s = "Such a Brilliant Choice!";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
		{
			s = "真是聪明的选择！";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
		{
			s = "真是聰明的選擇！";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
		{
			s = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH) 
		{	
			s = "";
		}
		
		return s;
	}

	/// <summary>
	/// Returns the loading message for a given step: index 0 through 3 each select a separate line,
	/// and any other index, negative or above 3, leaves the result empty.
	/// </summary>
	public string getPreloadingText(int index)
	{
		string s = string.Empty;

		// Each index block repeats the full language chain, so adding a language means editing all
		// four blocks.
		if( index == 0 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
			{
				s = "Creating World ..";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "创建世界中 ..";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "創建世界中 ..";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}
		else if( index == 1 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
			{
				s = "Finding Survivors ..";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "正在寻找遇难者 ..";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "正在尋找遇難者 ..";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}
		else if( index == 2 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
			{
				s = "Not Enough Life Jackets ..!";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "救生圈好像不够 .. 怎办？";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "救生圈好像不夠 .. 怎辦？";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}
		else if( index == 3 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
			{
				s = "Help .. Help !!";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "谁来救救我们啊！";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "誰來救救我們啊！";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}

		return s;
	}

	/// <summary>
	/// Follow-up line inviting the player to try an item; one line per language.
	/// </summary>
	public string getTryDemoText()
	{
		string s = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
		{
			s = "You can try it now!";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
		{
			s = "你试试看吧！";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
		{
			s = "你試試看吧！";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
		{
			s = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH) 
		{	
			s = "";
		}

		return s;
	}

	/// <summary>
	/// Splits the label over two lines so it fits a small shortcut button; for English the result
	/// is "Map", a break, then "Editor".
	/// </summary>
	public string getMapEditorShortcutText()
	{
		string s = string.Empty;

		if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
		{
			s = "Map";s += "\n";s += "Editor";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
		{
			s = "地图";s += "\n";s += "编辑器";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
		{
			s = "地圖";s += "\n";s += "編輯器";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
		{
			s = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH) 
		{	
			s = "";
		}
		
		return s;
	}

	/// <summary>
	/// Picks a congratulation line: first one of eight lines at random, then, for world 2 only, a
	/// fixed line per level that replaces the random one.
	/// </summary>
	public string getMissionCompletedText(int world,int level)
	{
		string s = string.Empty;
		// Unity's integer Random.Range excludes its upper bound, so rand is 0 to 7, one value per
		// block below, each equally likely. The roll happens on every call, even when the world 2
		// override later discards its result, so it always advances Unity's shared random state.
		int rand = UnityEngine.Random.Range(0,8);

		// Exactly one of the eight blocks runs, because rand is always inside 0 to 7.
		if( rand == 0 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
			{
				s = "Good Job! Mission Completed!";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "好极了，任务成功！";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "好極了，任務成功！";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}
		else if( rand == 1 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
			{
				s = "Mission Accomplished!";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "出色的完成了任务！";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "出色的完成了任務！";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}
		else if( rand == 2 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
			{
				s = "Impossible without You! Thank You!";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "没有你简直不可能完成任务！";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "沒有你簡直不可能完成任務！";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}
		else if( rand == 3 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
			{
				s = "I can't believe you made it!";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "我不敢相信你竟然完成了任务！";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "我不敢相信你竟然完成了任務！";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}
		else if( rand == 4 )
		{
			// The blocks for rand 4 to 7 mix plain text with getHighlightedText segments; the
			// highlighted word sits mid-sentence in English but at the end in the Chinese
			// versions.
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
			{
				s = "You must be the "; 
				s += getHighlightedText("Hero");
				s += " we'd been waiting for!";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "原来你就是我们等待的";
				s += getHighlightedText("大英雄！");
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "原來你就是我們等待的";
				s += getHighlightedText("大英雄！");
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}
		else if( rand == 5 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
			{
				s = "You are a SUPER "; 
				s += getHighlightedText("Genius!");
				s += " Unbelievable!";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "你的能力是上天赐予的，";
				s += getHighlightedText("天才！");
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "你的能力是上天賜予的，";
				s += getHighlightedText("天才！");
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}
		else if( rand == 6 )
		{
			// This line includes a line break, so the result spans two lines, unlike blocks 0 to
			// 5.
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
			{
				s = "You must be an "; 
				s += getHighlightedText("Angel!?");
				s += "\n";
				s += "HoooooRRRRrrraaaayy!!";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "其实您是一位";
				s += getHighlightedText("天使");
				s += "，对吧？！"; s += "\n"; s += "太太太太感动了！！";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "其實您是一位";
				s += getHighlightedText("天使");
				s += "，對吧？！"; s += "\n"; s += "太太太太感動了！！";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}
		else if( rand == 7 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
			{
				s = "Very ";
				s += getHighlightedText("satisfied");
				s += " with";
				s += "\n";
				s += "your performance!";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "我对您这次的表现";
				s += "\n";
				s += getHighlightedText("非常满意!");
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "我對您這次的表現";
				s += "\n";
				s += getHighlightedText("非常滿意!");
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}

		// world 2
		if( world == 2 )
		{

			// Only reached when world is 2; levels 0 to 3 each assign s again and discard the
			// random line, so for world 2 level 0 the text is always the "Hero" sentence that rand
			// 4 would give. Any other level in world 2, and every other world, keeps the random
			// choice.
			if( level == 0 )
			{
				if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
				{
					s = "You must be the "; 
					s += getHighlightedText("Hero");
					s += " we'd been waiting for!";
				}
				else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
				{
					s = "原来你就是我们等待的";
					s += getHighlightedText("大英雄！");
				}
				else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
				{
					s = "原來你就是我們等待的";
					s += getHighlightedText("大英雄！");
				}
				else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
				{
					s = "";
				}
				else if ( m_currentLanguage == LANGUAGE_FRENCH) 
				{	
					s = "";
				}
			}
			else if( level == 1 )
			{
				// The English highlight segment starts with a space, so it joins the first
				// sentence without an extra space in the plain text.
				if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
				{
					s = "Thank you for saving George!";
					s += getHighlightedText(" My Hero!");
				}
				else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
				{
					s = "感谢你救了乔治一命！";
					s += getHighlightedText("大英雄！");
				}
				else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
				{
					s = "感謝你救了喬治一命！";
					s += getHighlightedText("大英雄！");
				}
				else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
				{
					s = "";
				}
				else if ( m_currentLanguage == LANGUAGE_FRENCH) 
				{	
					s = "";
				}
			}
			else if( level == 2 )
			{
				// The English text here differs from the rand 5 English line, while both Chinese
				// versions match the rand 5 ones exactly.
				if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
				{
					s = "Super TRUE "; 
					s += getHighlightedText("Talent!");
					s += "\n";
					s += "Unbelievable!";
				}
				else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
				{
					s = "你的能力是上天赐予的，";
					s += getHighlightedText("天才！");
				}
				else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
				{
					s = "你的能力是上天賜予的，";
					s += getHighlightedText("天才！");
				}
				else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
				{
					s = "";
				}
				else if ( m_currentLanguage == LANGUAGE_FRENCH) 
				{	
					s = "";
				}
			}
			else if( level == 3 )
			{
				// Same text as the rand 6 block in every language, including the two-line layout.
				if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
				{
					s = "You must be an "; 
					s += getHighlightedText("Angel!?");
					s += "\n";
					s += "HoooooRRRRrrraaaayy!!";
				}
				else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
				{
					s = "其实您是一位";
					s += getHighlightedText("天使");
					s += "，对吧？！"; s += "\n"; s += "太太太太感动了！！";
				}
				else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
				{
					s = "其實您是一位";
					s += getHighlightedText("天使");
					s += "，對吧？！"; s += "\n"; s += "太太太太感動了！！";
				}
				else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
				{
					s = "";
				}
				else if ( m_currentLanguage == LANGUAGE_FRENCH) 
				{	
					s = "";
				}
			}
		}

		// For a world 2 level above 3 or below 0 the random line from above is returned unchanged.
		return s;
	}

	/// <summary>
	/// Short label for a free prize, kept to one word per language.
	/// </summary>
	public string getFreePrizeText()
	{
		string s = string.Empty;

		if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
		{
			s = "FREE";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
		{
			s = "免费";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
		{
			s = "免費";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
		{
			s = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH) 
		{	
			s = "";
		}

		return s;
	}

	/// <summary>
	/// Title text for the reward chest screen; one line per language.
	/// </summary>
	public string getLuckyDrawTitleText()
	{
		string s = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
		{
			s = "Treasure Chest";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
		{
			s = "宝物箱";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
		{
			s = "寶物箱";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
		{
			s = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH) 
		{	
			s = "";
		}
		
		return s;
	}

	/// <summary>
	/// Puts the congratulation and the item notice on separate lines with an empty line between
	/// them, the same layout in every language branch.
	/// </summary>
	public string getLuckyDrawNewItemText()
	{
		string s = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
		{
			s = "Congrats!";
			s += "\n"; s += "\n";
			s += "New Item!";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
		{
			s = "恭喜！";
			s += "\n"; s += "\n";
			s += "新道具！";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
		{
			s = "恭喜！";
			s += "\n"; s += "\n";
			s += "新道具！";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
		{
			s = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH) 
		{	
			s = "";
		}
		
		return s;
	}

	/// <summary>
	/// Label for buying an island; each filled language branch ends with two line breaks.
	/// </summary>
	public string getUnlockText()
	{
		string s = string.Empty;
		
		if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
		{
			// The trailing breaks are part of the returned text, so anything a caller appends
			// after it starts two lines below the label.
			s = "Buy Island"; s += "\n\n";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
		{
			s = "购买小岛"; s += "\n\n";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
		{
			s = "購買小島"; s += "\n\n";
		}
		else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
		{
			s = "";
		}
		else if ( m_currentLanguage == LANGUAGE_FRENCH) 
		{	
			s = "";
		}
		
		return s;
	}

	/// <summary>
	/// Maps a world number to its display name; world 0 and any number outside 1 to 10 return an
	/// empty string, since no branch assigns for them.
	/// </summary>
	public string getWorldNameText(int world)
	{
		string s = string.Empty;

		// world 1
		if( world == 0 )
		{
		}
		// map editor
		else if( world == 1 )
		{
			// World 1 is the map editor entry, not a level set, so it gets the editor's name here.
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
				s = "Map Editor";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "地图编辑器！";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "地圖編輯器";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}
		// world 2
		else if( world == 2 )
		{
			// Worlds 2 through 10 each have one name per language; for worlds 4, 5 and 6 the
			// simplified and traditional Chinese names are the same text.
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
				s = "Country Road";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "乡村小路";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "鄉村小路";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}
		// world 3
		else if( world == 3 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
				s = "The Accident";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "车祸";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "車禍";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}
		// world 4
		else if( world == 4 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
				s = "City Trip";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "城市之旅";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "城市之旅";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}
		// world 5
		else if( world == 5 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
				s = "Earthquake";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "地震";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "地震";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}
		// world 6
		else if( world == 6 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) {
				s = "Busy Harbor";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "繁忙港口";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "繁忙港口";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}
		// world 7
		else if( world == 7 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
			{
				s = "White Clouds";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "蓝天白云";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "藍天白雲";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}
		// world 8
		else if( world == 8 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
			{
				s = "Big Blue Whale";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "大蓝鲸";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "大藍鯨";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}
		// world 9
		else if( world == 9 )
		{
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
			{
				s = "Theme Park";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "游乐园";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "遊樂園";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}	
		// world 10
		else if( world == 10 )
		{
			// For world 10 the Chinese name is a separate string from the English one rather than
			// a direct match in wording, so editing one language does not imply a matching edit in
			// the other.
			if ( m_currentLanguage == LANGUAGE_ENGLISH ) 
			{
				s = "Sky Park";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED )
			{
				s = "又去游乐园";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL )
			{
				s = "又去遊樂園";
			}
			else if ( m_currentLanguage == LANGUAGE_JAPANESE) 
			{
				s = "";
			}
			else if ( m_currentLanguage == LANGUAGE_FRENCH) 
			{	
				s = "";
			}
		}	

		// Returns string.Empty when the world number or language matched nothing, so callers get
		// an empty label rather than null.
		return s;
	}
}
