/*
 * Turns a language code into the text and font the game shows: a font per script, item names by
 * type number, and scripted tutorial lines for each world, level and step. Every method reads the
 * one shared field m_currentLanguage, so output follows the last code passed to setLanguage and
 * nothing already returned is updated afterwards. getTutorialStoryText builds many of its lines
 * from getObjectNameByType and getHighlightedText, so a name in the item table can show up
 * coloured inside a tutorial sentence. The constructor also builds the language selection screen
 * once and keeps it hidden until something else shows it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class LanguageSystem 
{
	/// <summary>
	/// Language codes are compared only by equality and are never used as indexes, so the gaps
	/// between them carry no meaning. getObjectNameByType maps each code to a column of the name
	/// table, and each method has its own if-chain, so a new code must be added to every chain that
	/// should know it.
	/// </summary>
	public const int LANGUAGE_ENGLISH				= 100;
	public const int LANGUAGE_CHINESE_SIMPLIFIED	= 1000;
	public const int LANGUAGE_CHINESE_TRADITIONAL	= 1100;
	public const int LANGUAGE_JAPANESE				= 2000;
	public const int LANGUAGE_FRENCH				= 3000;

	/// <summary>
	/// Starts as English. Every lookup reads this field at call time, so a string or font fetched
	/// before a language change keeps the old language until it is fetched again.
	/// </summary>
	public int m_currentLanguage = LANGUAGE_ENGLISH;

	/// <summary>
	/// Created in the constructor and never replaced here, so for the life of this object it holds
	/// the same screen.
	/// </summary>
	public LanguageGUISystem m_GUI;

	/// <summary>
	/// Item names by type, in English, Simplified and Traditional Chinese. The item types that have
	/// no name of their own are called by their group and number in getObjectNameByType.
	/// </summary>
	static Dictionary<int, string[]> m_objectNames = new Dictionary<int, string[]>()
	{
		{ 1001, new string[] { "Rabbit", "小兔兔", "小兔兔" } },
		{ 5200, new string[] { "Propeller", "螺旋桨", "螺旋槳" } },
		{ 5201, new string[] { "Air Propeller", "空气螺旋桨", "空氣螺旋槳" } },
		{ 5300, new string[] { "Wheel", "轮子", "輪子" } },
		{ 5301, new string[] { "Big Wheel", "大轮子", "大輪子" } },
		{ 5400, new string[] { "Piston", "伸缩杆", "伸縮桿" } },
		{ 5401, new string[] { "Jumper Kit", "弹跳器", "彈跳器" } },
		{ 5500, new string[] { "Rocket", "火箭", "火箭" } },
		{ 5550, new string[] { "Big Rocket", "大火箭", "大火箭" } },
		{ 5600, new string[] { "Rotator", "旋转器", "旋轉器" } },
		{ 5601, new string[] { "Big Rotator", "大旋转器", "大旋轉器" } },
		{ 5700, new string[] { "Gripper", "夹手", "夾手" } },
		{ 5701, new string[] { "Claw", "爪子", "爪子" } },
		{ 5710, new string[] { "Cannon", "大炮", "大炮" } },
		{ 5750, new string[] { "Catapult", "投石器", "投石器" } },
		{ 5800, new string[] { "Vacuum", "吸尘器", "吸塵器" } },
		{ 5801, new string[] { "Magnet", "磁铁", "磁鐵" } },
	};

	/// <summary>
	/// Reads GameEngine.m_CameraSecondary when the object is built, so the camera set there at that
	/// moment is the one the screen is given.
	/// </summary>
	public LanguageSystem()
	{
		// The language screen is made once, hidden, with English marked.
		m_GUI = new LanguageGUISystem(GameEngine.m_CameraSecondary);
		// The screen is created before the two calls below, which work on the screen this call
		// builds.
		m_GUI.createGUIPrefab();
		// The literal 100 is the value of LANGUAGE_ENGLISH and matches the starting value of
		// m_currentLanguage. The two are not linked in code, so changing one default means
		// changing the other to keep the marked button in step.
		m_GUI.updateButtonDisplayActive(100);
		m_GUI.hideGUI();
	}

	/// <summary>
	/// The code is stored without any check. An unknown value gives the Latin font, empty item
	/// names and empty tutorial text, and this call does not touch m_GUI.
	/// </summary>
	public void setLanguage(int language)
	{
		m_currentLanguage = language;
	}

	/// <summary>
	/// Gives the text the font of the current language's script.
	/// </summary>
	public void setLanguageFont(Text text)
	{
		// The default covers English, French and every code not matched below, so those all share
		// the Latin font.
		string fontName = "Fonts/Latin";

		// Simplified and Traditional Chinese load separate fonts even though the tutorial text for
		// some lines is the same in both.
		if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			fontName = "Fonts/ChineseSimplified";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			fontName = "Fonts/ChineseTraditional";
		}
		else if( m_currentLanguage == LANGUAGE_JAPANESE ) {
			fontName = "Fonts/Japanese";
		}

		// Resources.Load looks the path up under a Resources folder and returns null if no Font is
		// found there, in which case the Text is left with a null font. The font is loaded again
		// on each call, and a null text argument throws here.
		text.font = Resources.Load<Font>(fontName);
	}

	/// <summary>
	/// Wraps s in a rich-text colour tag, so it stands out inside a Text.
	/// </summary>
	public string getHighlightedText(string s)
	{
		// The tag only renders as colour when the receiving Text has rich text enabled; otherwise
		// the tags appear literally. For example, s = "Wheels" gives
		// "<color=#ffcc00>Wheels</color>", and an empty s still gives both tags with nothing
		// between them.
		return "<color=#ffcc00>" + s + "</color>";
	}

	/// <summary>
	/// The item's name in the current language. Japanese and French use the English names. An
	/// unknown type or language gives empty text.
	/// </summary>
	public string getObjectNameByType(int type)
	{
		// -1 marks a language that has no column in the name table.
		int column = -1;

		// Japanese and French read column 0, so they get the English name rather than empty text.
		if( m_currentLanguage == LANGUAGE_ENGLISH || m_currentLanguage == LANGUAGE_JAPANESE || m_currentLanguage == LANGUAGE_FRENCH ) {
			column = 0;
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			column = 1;
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			column = 2;
		}

		// An unknown language returns before the table is checked, so even a type with a name in
		// the table gives empty text.
		if( column < 0 ) {
			return string.Empty;
		}

		// The table is checked before the numeric ranges, so a table entry wins over a range that
		// also contains it: type 1001 lies in the body range 1001 to 1007 but returns "Rabbit" in
		// English and never reaches the body branch.
		if( m_objectNames.ContainsKey(type) ) {
			return m_objectNames[type][column];
		}

		// Both ends of each range are included. For example, type 55 falls in 50 to 71, so English
		// gives "Body 55" and Simplified Chinese gives "车身 55".
		bool body = (type >= 0 && type <= 11) || (type >= 50 && type <= 71) || (type >= 200 && type <= 234) || (type >= 1001 && type <= 1007);
		// Only 5900, 6200 and 6100 through 6103 count as parts; a neighbour such as 6104 matches
		// neither test and ends as empty text.
		bool part = type == 5900 || type == 6200 || (type >= 6100 && type <= 6103);

		if( body ) {
			// A small array is built on each call and indexed by the same column as the table, and
			// the int type is appended by string concatenation. The trailing space in each label
			// keeps the number apart from the word.
			return new string[] { "Body ", "车身 ", "車身 " }[column] + type;
		}
		if( part ) {
			// For example, type 6101 with Traditional Chinese selected picks column 2 and returns
			// "零件 6101".
			return new string[] { "Part ", "零件 ", "零件 " }[column] + type;
		}

		// A type in no table entry and no range, such as 5302, gives empty text in every language.
		return string.Empty;
	}

	/// <summary>
	/// Walks world, then level, then step index, then language, and text exists only for world 2:
	/// level 0 has steps 0 to 18, level 1 has steps 0 to 23 and level 2 has steps 0 to 10. Any
	/// other world, level or index, and every Japanese or French request, falls through and returns
	/// empty text. The "\n" pieces break a line in two where it is shown.
	/// </summary>
	public string getTutorialStoryText(int world, int level, int index)
	{
		// Every path that matches no branch keeps this empty value, because the method has one
		// exit at the end.
		string returnValue = string.Empty;
		
		if(world == 2)
		{
			if(level == 0)
			{
				if(index == 0)
				{
					// Each step tests the languages in the same order; French has no branch in any
					// step, so it always ends with the empty default.
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Please Help me!! Help!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "救人啊！！救人！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "救人啊！！救人！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						// Japanese sets the same empty value as the default, so the result is
						// empty whether or not this branch runs.
						returnValue = "";
					}
				}
				else if(index == 1)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "My Amigo, George is Missing!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "救救我的朋友乔治他不见了！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "救救我的朋友喬治他不見了！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 2)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Can you build a car to find him?";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "你可以帮我造一台车救他么？";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "你可以幫我造一台車救他麼？";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 3)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Thank You, Bro!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "感恩，兄弟！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "感恩，兄弟！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 4)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "The car looks Good!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "看上去好酷哦！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "看上去好酷哦！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 5)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Absolutely Genius Design!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "简直就是天才的设计！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "簡直就是天才的設計！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 6)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "The car needs some ";
						// The plural "s" is added before highlighting, so it is coloured along
						// with the name: English gives "The car needs some
						// <color=#ffcc00>Wheels</color>!". The Chinese branches add no plural and
						// use the table's column 1 or 2 name.
						returnValue += this.getHighlightedText(this.getObjectNameByType(5300) + "s");
						returnValue += "!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "给车子安装些";
						// The name comes from getObjectNameByType, so with Simplified Chinese
						// selected it reads column 1 of the type 5300 entry; editing that table
						// entry changes this sentence as well.
						returnValue += this.getHighlightedText(this.getObjectNameByType(5300));
						returnValue += "吧！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "給車子安裝些";
						returnValue += this.getHighlightedText(this.getObjectNameByType(5300));
						returnValue += "吧！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 7)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						// The coloured wheel name appears twice, joined by " .. ". The English
						// line ends with a short phrase, while the two Chinese branches end on "
						// .. " with nothing after it.
						returnValue = this.getHighlightedText(this.getObjectNameByType(5300));
						returnValue += " .. ";
						returnValue += this.getHighlightedText(this.getObjectNameByType(5300));
						returnValue += " .. I need it.";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = this.getHighlightedText(this.getObjectNameByType(5300));
						returnValue += " .. ";
						returnValue += this.getHighlightedText(this.getObjectNameByType(5300));
						returnValue += " .. ";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = this.getHighlightedText(this.getObjectNameByType(5300));
						returnValue += " .. ";
						returnValue += this.getHighlightedText(this.getObjectNameByType(5300));
						returnValue += " .. ";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 8)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "I still need one more ";
						// Uses the singular table name, unlike step 6, which adds "s" to it.
						returnValue += this.getHighlightedText(this.getObjectNameByType(5300));
						returnValue += "!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "再来一个";
						returnValue += this.getHighlightedText(this.getObjectNameByType(5300));
						// Both Chinese variants end with an ASCII "!" rather than the full-width
						// mark used in most other Chinese lines.
						returnValue += "!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "再來一個";
						returnValue += this.getHighlightedText(this.getObjectNameByType(5300));
						returnValue += "!";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 9)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Great! Now I need some controllers!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "太完美了！现在我需要一个遥控器！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "太完美了！現在我需要一個遙控器！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 10)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Let's control that ";
						// The same wheel name is pulled from the table again, so all wheel
						// mentions in this level follow the table entry for type 5300.
						returnValue += this.getHighlightedText(this.getObjectNameByType(5300));
						returnValue += "!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "让我来尝试操控那个";
						returnValue += this.getHighlightedText(this.getObjectNameByType(5300));
						returnValue += "！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "讓我來嘗試操控那個";
						returnValue += this.getHighlightedText(this.getObjectNameByType(5300));
						returnValue += "！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 11)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						// Appending to the empty starting value gives the same text as assigning
						// it, and steps 11 and 12 return identical strings in every language.
						returnValue += "The car must be able to go left.";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "这台好车必须能向左转弯。";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "這台好車必須能向左轉彎。";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 12)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "The car must be able to go left.";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "这台好车必须能向左转弯。";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "這台好車必須能向左轉彎。";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 13)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Next is to turn right!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "然后是向右转弯！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "然後是向右轉彎！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 14)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "This button is good for me!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "这个按钮还不错！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "這個按鈕還不錯！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 15)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Finally..! It is finished!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "终于完成了！这台车太强大了！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "終於完成了！這台車太強大了！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 16)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Let's go find George!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "走！找乔治去！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "走！找喬治去！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 17)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "George is nearby, I can smell him!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						// The English line stays on one line, while both Chinese variants are
						// split in two by the "\n".
						returnValue = "乔治就在附近！";
						returnValue += "\n";
						returnValue += "我嗅得到！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "喬治就在附近！";
						returnValue += "\n";
						returnValue += "我嗅得到！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 18)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Arggh!! It's George, he is there!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "啊啊啊！！乔治，太好了，";
						returnValue += "\n";
						returnValue += "我终于找到你了！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "啊啊啊！！喬治，太好了，";
						returnValue += "\n";
						returnValue += "我終於找到你了！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
			}
			else if(level == 1)
			{
				if(index == 0)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						// The line break places the first exclamation alone on the first line and
						// the rest of the sentence below it.
						returnValue = "Oh No!!";
						returnValue += "\n";
						returnValue += "George is Kidnapped ..!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "不好了！";
						returnValue += "\n";
						returnValue += "乔治被绑架了。。!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "不好了！";
						returnValue += "\n";
						returnValue += "喬治被綁架了。。!";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 1)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						// The highlighted phrase is a fixed literal here and not a table name, so
						// it does not change with getObjectNameByType.
						returnValue = "He won a " + this.getHighlightedText("Lucky Draw");
						returnValue += "\n";
						returnValue += "but was kidnapped right away ..";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "他抽到了" + this.getHighlightedText("幸运大奖");
						returnValue += "\n";
						returnValue += "谁知道马上就被绑架了呢。。";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "他抽到了" + this.getHighlightedText("幸運大獎");
						returnValue += "\n";
						returnValue += "誰知道馬上就被綁架了呢。。";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 2)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "You don't tell anyone about";
						returnValue += "\n";
						returnValue += "winning a " + this.getHighlightedText("Lucky Draw") + "..";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "你根本不该在大庭广众之下，";
						returnValue += "\n";
						returnValue += "告诉别人你赢了大奖。。";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "你根本不該在大庭廣眾之下，";
						returnValue += "\n";
						returnValue += "告訴別人你贏了大獎。。";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 3)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Oh no... George.. No..!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "不。。 乔治。。。 哦不。。!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "不。。 喬治。。。 哦不。。!";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 4)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "You must be safe .. George!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "你一定要平安。。乔治啊！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "你一定要平安。。喬治啊！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 5)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "You Won a " + this.getHighlightedText("Lucky Draw") + "!";
						returnValue += "\n";
						// This item name is written out by hand rather than taken from
						// getObjectNameByType(5700), so renaming that table entry does not change
						// this line, nor the Chinese ones written the same way below.
						returnValue += "That is a '" + this.getHighlightedText("Gripper") + "'!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "哇啊啊.. 你也抽到了" + this.getHighlightedText("大奖") + "!";
						returnValue += "\n";
						returnValue += "那是一个'" + this.getHighlightedText("夹手") + "'!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "哇啊啊.. 你也抽到了" + this.getHighlightedText("大獎") + "!";
						returnValue += "\n";
						returnValue += "那是一個'" + this.getHighlightedText("夾手") + "'!";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 6)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						// The item name is a lowercase literal here, so it differs in case from
						// the table entry for type 5700.
						returnValue = "Let's use " + this.getHighlightedText("gripper") + " to";
						returnValue += "\n";
						returnValue += "pinch George back!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "那就用" + this.getHighlightedText("夹手") + "把乔治夹回来吧！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "那就用" + this.getHighlightedText("夾手") + "把喬治夹回來吧！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 7)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Let's use this car!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "那就用这台车吧!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "那就用這台車吧!";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 8)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						// Another hand-written item name; it matches the table's English entry for
						// type 5700 only because both are written the same way.
						returnValue = "Let's install " + this.getHighlightedText("Gripper") + " to the car.";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "那就安装" + this.getHighlightedText("夹手") + "在这台车上吧！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "那就安裝" + this.getHighlightedText("夾手") + "在這台車上吧！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 9)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Press again to rotate to the";
						returnValue += "\n";
						// Only the direction word is coloured, after the line break, so the
						// coloured word starts the second line.
						returnValue += this.getHighlightedText("right") + " direction.";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "再按一次向" + this.getHighlightedText("右") + "旋转。";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "再按一次向" + this.getHighlightedText("右") + "旋轉。";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 10)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Now setup the controller for it.";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "现在来给它设置遥控器吧！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "現在來給它設置遙控器吧！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 11)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Setup " + this.getHighlightedText("Controller") + " for gripper!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "给夹手设置" + this.getHighlightedText("遥控器") + "吧！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "給夾手設置" + this.getHighlightedText("遙控器") + "吧！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 12)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						// The highlighted word is a fixed option label, not an item name from the
						// table.
						returnValue = "Choose the " + this.getHighlightedText("Grip") + " option.";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "请按" + this.getHighlightedText("夹住") + "选项。";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "請按" + this.getHighlightedText("夾住") + "選項。";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 13)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "I like that button.";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "我还蛮喜欢那颗按钮的。";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "我還蠻喜歡那顆按鈕的。";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 14)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Let's decide for the ";
						returnValue += "\n";
						// The line break comes before the highlighted word so that it starts the
						// second line in English; the Chinese lines stay on one line.
						returnValue += this.getHighlightedText("Release") + " button.";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "再来决定" + this.getHighlightedText("释放") + "功能的按钮。";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "再來決定" + this.getHighlightedText("釋放") + "功能的按鈕。";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 15)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "That button might be a good choice!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "那颗按钮或许是个好选择！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "那顆按鈕或許是個好選擇！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 16)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Bravo! We made it!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "万岁！我们办到了！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "萬歲！我們辦到了！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 17)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "But the car is heavy,";
						returnValue += "\n";
						// The colour tag covers only the verb, so the sentence around it keeps the
						// Text's normal colour.
						returnValue += "Let's " + this.getHighlightedText("Remove") + " some objects!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "但是车子好像有点重，";
						returnValue += "\n";
						returnValue += "那么就来" + this.getHighlightedText("拆除") + "些东西吧！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "但是車子好像有點重，";
						returnValue += "\n";
						returnValue += "那麼就來" + this.getHighlightedText("拆除") + "些東西吧！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 18)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Let's " + this.getHighlightedText("Remove") + " the top object";
						returnValue += "\n";
						returnValue += "from the car.";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "那就把车顶上的东西";
						returnValue += "\n";
						returnValue += this.getHighlightedText("拆除") + "掉好了。";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "那就把車頂上的東西";
						returnValue += "\n";
						returnValue += this.getHighlightedText("拆除") + "掉好了。";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 19)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Fantastic!";
						returnValue += "\n";
						returnValue += this.getHighlightedText("Save") + " it for future use!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "棒极了!";
						returnValue += "\n";
						// A plain space sits between the closing colour tag and the rest of the
						// Chinese sentence, so it shows as a gap after the coloured word.
						returnValue += this.getHighlightedText("储存") + " 起来以后还可以使用！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "棒極了!";
						returnValue += "\n";
						returnValue += this.getHighlightedText("儲存") + " 起來以後還可以使用！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 20)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						// The highlighted word closes the first line and the line break follows
						// it, so the second line starts uncoloured.
						returnValue = "Choose a slot to " + this.getHighlightedText("Save");
						returnValue += "\n";
						returnValue += "OR close without save.";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "选择一个空档" + this.getHighlightedText("储存");
						returnValue += "\n";
						returnValue += "或直接关闭不进行储存档案。";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "選擇一個空檔" + this.getHighlightedText("儲存");
						returnValue += "\n";
						returnValue += "或直接關閉不進行儲存檔案。";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 21)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Let's go save George!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "走，去救乔治吧！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "走，去救喬治吧！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 22)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "We must hurry!";
						returnValue += "\n";
						returnValue += "George is in danger!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "我们得赶紧滴！";
						returnValue += "\n";
						returnValue += "乔治有危险了!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "我們得趕緊滴！";
						returnValue += "\n";
						returnValue += "喬治有危險了!";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 23)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "I will save George!";
						returnValue += "\n";
						returnValue += "Trust meeeeh!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						// English splits this step over two lines, while both Chinese variants
						// keep it as one line with no "\n".
						returnValue = "我会救出乔治的！相信俺！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "我會救出喬治的！相信俺！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
			}
			else if(level == 2)
			{
				if(index == 0)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "George escaped with Mary!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "乔治带着马利逃跑了！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "喬治帶著馬利逃跑了！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 1)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Because Mary's Dad stopped";
						returnValue += "\n";
						returnValue += "their marriage ..";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "因为马利的老父亲反对";
						returnValue += "\n";
						returnValue += "他们的爱情 。。";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "因為馬利的老父親反對";
						returnValue += "\n";
						returnValue += "他們的愛情 。。";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 2)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Dad super serious to catch";
						returnValue += "\n";
						returnValue += "George with this Cyborg ..";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "老父亲这次玩真格，";
						returnValue += "\n";
						returnValue += "硬要这台机器人抓乔治。。";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "老父親這次玩真格，";
						returnValue += "\n";
						returnValue += "硬要這台機器人抓喬治。。";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 3)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Dad wants to setup a";
						returnValue += "\n";
						// The whole second line sits inside one colour tag, so every word on it is
						// highlighted, not only a single term.
						returnValue += this.getHighlightedText("Camera to watch us!");
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "老父亲要设置摄像头，";
						returnValue += "\n";
						returnValue += this.getHighlightedText("来监视我们的行动！");
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "老父親要設置攝像頭，";
						returnValue += "\n";
						returnValue += this.getHighlightedText("來監視我們的行動！");
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 4)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Setup tracking at";
						returnValue += "\n";
						// English uses two lines here, while the Chinese variants are one short
						// line.
						returnValue += "Green Zone.";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "设置在绿色指示区。";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "設置在綠色指示區。";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 5)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Let's go find George!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "我得出发去寻找乔治了！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "我得出發去尋找喬治了！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 6)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "George must be somewhere nearby,";
						returnValue += "\n";
						returnValue += "let's check the map out!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "乔治一定还在附近，";
						returnValue += "\n";
						returnValue += "我们来查查看吧！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "喬治一定還在附近，";
						returnValue += "\n";
						returnValue += "我們來查查看吧！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 7)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "I have to turn off ";
						returnValue += "\n";
						// The highlighted phrase is followed by a plain " first." so only the
						// feature name is coloured.
						returnValue += this.getHighlightedText("Camera Tracking") + " first.";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "我得先关闭";
						returnValue += "\n";
						returnValue += this.getHighlightedText("摄像头追踪功能") + "。";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "我得先關閉";
						returnValue += "\n";
						// The Traditional text here mixes in a Simplified character, so it does
						// not match the Simplified line character for character after conversion.
						returnValue += this.getHighlightedText("攝像頭追踪功能") + "。";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 8)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Let's find out where George is.";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "赶紧找找看乔治跑哪去了。";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "趕緊找找看喬治跑哪去了。";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 9)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Ahh! He's there!";
						returnValue += "\n";
						// The line break separates the exclamation from the instruction on the
						// second line in all three written languages.
						returnValue += "Let's get back to Cyborg!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "啊啊！我看到乔治了！";
						returnValue += "\n";
						returnValue += "我们先回到机器人吧！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "啊啊！我看到喬治了！";
						returnValue += "\n";
						returnValue += "我們先回到機器人吧！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
				else if(index == 10)
				{
					if(this.m_currentLanguage == LANGUAGE_ENGLISH)
					{
						returnValue = "Okay, let's go catch George!";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
					{
						returnValue = "好，我们抓乔治去！";
					}
					else if(this.m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
					{
						returnValue = "好，我們抓喬治去！";
					}
					else if(this.m_currentLanguage == LANGUAGE_JAPANESE)
					{
						returnValue = "";
					}
				}
			}
		}
		
		// The single exit returns whatever the matched branch built, or the empty default when
		// nothing matched.
		return returnValue;
	}
}
