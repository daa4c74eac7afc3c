/*
 * Returns the game's player-facing strings: praise and narrator lines, the skip and rate labels,
 * purchase and restore notices, save reminders, GIF recorder messages, a performance-mode label
 * and the achievements title. Each getter branches on m_currentLanguage, starts from string.Empty
 * and overwrites it only inside a matching branch, so an unmatched language yields an empty
 * string, never null. Several getters draw from UnityEngine.Random to choose among lines, so two
 * calls in a row can return different text; the rest depend only on the language, a bool argument
 * or GameEngine.m_system_water_effect. Multi-line messages are joined with "\n", and emphasized
 * fragments are passed through getHighlightedText before they are concatenated.
 */
using UnityEngine;

public partial class LanguageSystem {

	/// <summary>
	/// Picks one praise line at random in the current language. Any language not matched below
	/// returns the empty string, so callers get an empty string rather than null.
	/// </summary>
	public string getRandomPraiseText() {
		string s = string.Empty;
		
		// Random.Range with int arguments excludes the upper bound, so this draws 0 to 19, one
		// chance in 20 for each entry; the Japanese and French tables have 10 entries, so 0 to 9
		// there. A new line added to a table is never picked unless its bound is raised to match.
		int random_int = UnityEngine.Random.Range( 0, (m_currentLanguage == LANGUAGE_JAPANESE || m_currentLanguage == LANGUAGE_FRENCH) ? 10 : 20 );
		
		// Each language block is a chain of equality tests on random_int. An index with no
		// matching test leaves s empty, so if the Range bound ever exceeds a table's size, those
		// extra draws return an empty string rather than praise.
		if( m_currentLanguage == LANGUAGE_ENGLISH ) {
			if( random_int == 0 ) {
				s = "You're My Hero!";
			}
			else if( random_int == 1 ) {
				s = "Well Done!";
			}
			else if( random_int == 2 ) {
				s = "Good Job!";
			}
			else if( random_int == 3 ) {
				s = "Fantastic!";
			}
			else if( random_int == 4 ) {
				s = "You saved the World!";
			}
			else if( random_int == 5 ) {
				s = "Peaceful World!";
			}
			else if( random_int == 6 ) {
				s = "Love You!";
			}
			else if( random_int == 7 ) {
				s = "You're our Hope!";
			}
			else if( random_int == 8 ) {
				s = "Brilliant!";
			}
			else if( random_int == 9 ) {
				s = "Genius!";
			}
			else if( random_int == 10 ) {
				s = "Congratulizabosationals!";
			}
			else if( random_int == 11 ) {
				s = "Your my Amigo!";
			}
			else if( random_int == 12 ) {
				s = "Gracias mi Amigo!";
			}
			else if( random_int == 13 ) {
				s = "Obrigado meu Amigo!";
			}
			else if( random_int == 14 ) {
				s = "Mencintaimu temanku!";
			}
			else if( random_int == 15 ) {
				s = "You are in Newspaper!";
			}
			else if( random_int == 16 ) {
				s = "amigo genio!";
			}
			else if( random_int == 17 ) {
				s = "Fantástico! Amigo!";
			}
			else if( random_int == 18 ) {
				s = "Maaaaagnificient!";
			}
			else if( random_int == 19 ) {
				s = "Espléndido Resultado!";
			}
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			// The simplified and traditional tables list the same lines in the same index order,
			// so a given draw yields the matching line in either script. Indexes 18 and 19 reuse
			// the Spanish-language lines from the English table unchanged.
			if( random_int == 0 ) {
				s = "您是我的大英雄！";
			}
			else if( random_int == 1 ) {
				s = "好极了！";
			}
			else if( random_int == 2 ) {
				s = "您好棒哦！亲！";
			}
			else if( random_int == 3 ) {
				s = "世界又一次和平了！";
			}
			else if( random_int == 4 ) {
				s = "天才的设计！";
			}
			else if( random_int == 5 ) {
				s = "太完美了！";
			}
			else if( random_int == 6 ) {
				s = "太感谢您了！";
			}
			else if( random_int == 7 ) {
				s = "感恩有您！";
			}
			else if( random_int == 8 ) {
				s = "你拯救了地球！";
			}
			else if( random_int == 9 ) {
				s = "您是我们的希望！";
			}
			else if( random_int == 10 ) {
				s = "今天开始叫你‘希望哥’！";
			}
			else if( random_int == 11 ) {
				s = "好稀饭稀饭稀饭你哦！";
			}
			else if( random_int == 12 ) {
				s = "你肿的肿的好厉害涅！";
			}
			else if( random_int == 13 ) {
				s = "请做我的Amigo吧！";
			}
			else if( random_int == 14 ) {
				s = "超人，宝贝你是超人！";
			}
			else if( random_int == 15 ) {
				s = "你很猴塞雷哦的涅！";
			}
			else if( random_int == 16 ) {
				s = "请接受我们的电视采访！";
			}
			else if( random_int == 17 ) {
				s = "报纸天天登你的新闻！";
			}
			else if( random_int == 18 ) {
				s = "Fantástico! Amigo!";
			}
			else if( random_int == 19 ) {
				s = "Espléndido Resultado!";
			}
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			if( random_int == 0 ) {
				s = "您是我的大英雄！";
			}
			else if( random_int == 1 ) {
				s = "好極了！";
			}
			else if( random_int == 2 ) {
				s = "您好棒哦！親！";
			}
			else if( random_int == 3 ) {
				s = "世界又一次和平了！";
			}
			else if( random_int == 4 ) {
				s = "天才的設計！";
			}
			else if( random_int == 5 ) {
				s = "太完美了！";
			}
			else if( random_int == 6 ) {
				s = "太感謝您了！";
			}
			else if( random_int == 7 ) {
				s = "感恩有您！";
			}
			else if( random_int == 8 ) {
				s = "你拯救了地球！";
			}
			else if( random_int == 9 ) {
				s = "您是我們的希望！";
			}
			else if( random_int == 10 ) {
				s = "今天開始叫你‘希望哥’！";
			}
			else if( random_int == 11 ) {
				s = "好稀飯稀飯稀飯你哦！";
			}
			else if( random_int == 12 ) {
				s = "你腫的腫的好厲害涅！";
			}
			else if( random_int == 13 ) {
				s = "請做我的Amigo吧！";
			}
			else if( random_int == 14 ) {
				s = "超人，寶貝你是超人！";
			}
			else if( random_int == 15 ) {
				s = "你很猴塞雷哦的涅！";
			}
			else if( random_int == 16 ) {
				s = "請接受我們的電視採訪！";
			}
			else if( random_int == 17 ) {
				s = "報紙天天登你的新聞！";
			}
			else if( random_int == 18 ) {
				s = "Fantástico! Amigo!";
			}
			else if( random_int == 19 ) {
				s = "Espléndido Resultado!";
			}
		}
		else if( m_currentLanguage == LANGUAGE_JAPANESE ) {
			// Only indexes 0 to 9 exist here, which matches the bound of 10 chosen above for
			// Japanese and French.
			if( random_int == 0 ) {
				s = "すごいね!";
			}
			else if( random_int == 1 ) {
				s = "素晴らしい!";
			}
			else if( random_int == 2 ) {
				s = "お見事!";
			}
			else if( random_int == 3 ) {
				s = "天才です!";
			}
			else if( random_int == 4 ) {
				s = "最高です!";
			}
			else if( random_int == 5 ) {
				s = "よくやった!";
			}
			else if( random_int == 6 ) {
				s = "エクセレントです!";
			}
			else if( random_int == 7 ) {
				s = "幸せです!";
			}
			else if( random_int == 8 ) {
				s = "本当に感謝します!";
			}
			else if( random_int == 9 ) {
				s = "ワンダフル!";
			}
		}
		else if( m_currentLanguage == LANGUAGE_FRENCH ) {
			if( random_int == 0 ) {
				s = "Tellement sympa !";
			}
			else if( random_int == 1 ) {
				s = "Très bien !";
			}
			else if( random_int == 2 ) {
				s = "Vraiment bien !";
			}
			else if( random_int == 3 ) {
				s = "C'est un génie.";
			}
			else if( random_int == 4 ) {
				s = "C'est le meilleur.";
			}
			else if( random_int == 5 ) {
				s = "Bien fait !";
			}
			else if( random_int == 6 ) {
				s = "Excellent !";
			}
			else if( random_int == 7 ) {
				s = "Je suis heureux.";
			}
			else if( random_int == 8 ) {
				s = "Merci beaucoup !";
			}
			else if( random_int == 9 ) {
				s = "Fantastique !";
			}
		}
		
		// For a language outside the five tested, a random number is still drawn, but no branch
		// uses it, and the empty string is returned.
		return s;
	}

	/// <summary>
	/// Picks one narrator line at random in the current language; some entries span two lines and
	/// some embed highlighted fragments. Like the praise getter, an unmatched language returns the
	/// empty string.
	/// </summary>
	public string getTouchedNarratorText() {
		string s = string.Empty;

		// The upper bound is exclusive, giving 0 to 10, so each entry has a 1 in 11 chance; the
		// Japanese and French tables have 10 entries, so 0 to 9 there.
		int random_int = UnityEngine.Random.Range( 0, (m_currentLanguage == LANGUAGE_JAPANESE || m_currentLanguage == LANGUAGE_FRENCH) ? 10 : 11 );
		// Indexes 0 and 3 build identical text, so this share-and-rate message comes up in 2 of
		// every 11 English draws, about 18 percent, while each other line has 1 in 11.
		if( m_currentLanguage == LANGUAGE_ENGLISH ) {
			if( random_int == 0 ) {
				s = "If you like this game,";
				s += "\n";
				s += "Please share and rate!";
			}
			else if( random_int == 1 ) {
				s = "Arghh .. !";
			}
			else if( random_int == 2 ) {
				s = "Rate this game! :)";
			}
			else if( random_int == 3 ) {
				s = "If you like this game,";
				s += "\n";
				s += "Please share and rate!";
			}
			else if( random_int == 4 ) {
				s = "Support Creator of this Game!";
				s += "\n";
				// The highlighted fragment is appended after the newline, so it stands alone on
				// the second line.
				s += getHighlightedText( "Elbetra Marlow" );
			}
			else if( random_int == 5 ) {
				// Here the highlighted word sits inside a single-line sentence and is followed by
				// the plain "!".
				s = "Thank you for your " + getHighlightedText( "Support" ) + "!";
			}
			else if( random_int == 6 ) {
				s = "This game is created";
				s += "\n";
				s += "by " + getHighlightedText( "ONLY ONE MAN" ) + "?";
			}
			else if( random_int == 7 ) {
				s = "Help the Creator by";
				s += "\n";
				s += getHighlightedText( "Sharing this game!" );
			}
			else if( random_int == 8 ) {
				s = "Brilliant!";
			}
			else if( random_int == 9 ) {
				s = "Genius!";
			}
			else if( random_int == 10 ) {
				s = "For the Son of Man came to seek and";
				s += "\n";
				s += "to save the lost. " + getHighlightedText( "(Luke 19:10)" );
			}
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			// The Chinese tables follow their own index order, shared between the simplified and
			// traditional scripts but not with English. For example, index 0 here is a thank-you
			// line, while English index 0 is the share-and-rate message.
			if( random_int == 0 ) {
				s = "谢谢你支持这个游戏！";
			}
			else if( random_int == 1 ) {
				s = "啊啊！";
			}
			else if( random_int == 2 ) {
				s = "给这个游戏一些支持点评呗! :)";
			}
			else if( random_int == 3 ) {
				s = "如果你喜欢这个游戏，";
				s += "\n";
				s += "请分享给你的最好朋友呗！";
			}
			else if( random_int == 4 ) {
				s = "请支持游戏作者的创作!";
			}
			else if( random_int == 5 ) {
				s = "太感谢您的爱心支持了!";
			}
			else if( random_int == 6 ) {
				s = "这个游戏一手包办都只有";
				s += "\n";
				s += "作者" + getHighlightedText( "Elbetra" ) + "一个人哦！";
			}
			else if( random_int == 7 ) {
				s = "您可以帮助游戏作者透过" + getHighlightedText( "分享给其他人！" );
			}
			else if( random_int == 8 ) {
				s = "感恩有您！";
			}
			else if( random_int == 9 ) {
				s = "好极了！";
			}
			else if( random_int == 10 ) {
				s = "'人子来，为要寻找拯救失丧的人'";
				s += "\n";
				s += getHighlightedText( "（路加19章10节）" );
			}
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			if( random_int == 0 ) {
				s = "謝謝你支持這個遊戲！";
			}
			else if( random_int == 1 ) {
				s = "啊啊！";
			}
			else if( random_int == 2 ) {
				s = "給這個遊戲一些支持點評唄! :)";
			}
			else if( random_int == 3 ) {
				s = "如果你喜歡這個遊戲，";
				s += "\n";
				s += "請分享給你的最好朋友唄！";
			}
			else if( random_int == 4 ) {
				s = "請支持遊戲作者的創作!";
			}
			else if( random_int == 5 ) {
				s = "太感謝您的愛心支持了!";
			}
			else if( random_int == 6 ) {
				s = "這個遊戲一手包辦都只有";
				s += "\n";
				s += "作者" + getHighlightedText( "Elbetra" ) + "一個人哦！";
			}
			else if( random_int == 7 ) {
				s = "您可以幫助遊戲作者透過" + getHighlightedText( "分享給其他人！" );
			}
			else if( random_int == 8 ) {
				s = "感恩有您！";
			}
			else if( random_int == 9 ) {
				s = "好極了！";
			}
			else if( random_int == 10 ) {
				s = "'人子來，為要尋找拯救失喪的人'";
				s += "\n";
				s += getHighlightedText( "（路加19章10節）" );
			}
		}
		else if( m_currentLanguage == LANGUAGE_JAPANESE ) {
			// As in English, indexes 0 and 3 produce the same two-line text, so it is picked 2
			// times in 10. There is no index 10 here, which matches the bound of 10 used for
			// Japanese.
			if( random_int == 0 ) {
				s = "このゲームが気に入ったら";
				s += "\n";
				s += "シェアして評価してください";
			}
			else if( random_int == 1 ) {
				s = "ぐ...!";
			}
			else if( random_int == 2 ) {
				s = "ゲームを評価...";
			}
			else if( random_int == 3 ) {
				s = "このゲームが気に入ったら";
				s += "\n";
				s += "シェアして評価してください";
			}
			else if( random_int == 4 ) {
				s = "ゲームを作っている人を応援!";
				s += "\n";
				s += getHighlightedText( "Elbetra Marlow" );
			}
			else if( random_int == 5 ) {
				// The result begins directly with the highlighted fragment; the leading empty
				// literal adds nothing to the string.
				s = "" + getHighlightedText( "応援してくれて" ) + "ありがとう!";
			}
			else if( random_int == 6 ) {
				s = "このゲームを作ったのは";
				s += "\n";
				s += getHighlightedText( "ひとり" ) + "?";
			}
			else if( random_int == 7 ) {
				s = "ゲームを作っている人を";
				s += "\n";
				s += getHighlightedText( "シェアして応援!" );
			}
			else if( random_int == 8 ) {
				s = "まじでファンタスティック";
			}
			else if( random_int == 9 ) {
				s = "まじで天才的";
			}
		}
		else if( m_currentLanguage == LANGUAGE_FRENCH ) {
			// In C#, "\'" is an escape for a plain apostrophe, so index 0 builds exactly the same
			// string as index 3. That line therefore appears 2 times in 10, and index 1 is a close
			// variant of it.
			if( random_int == 0 ) {
				s = "Si tu aimes ce jeu,";
				s += "\n";
				s += "n\'oublie pas de le partager.";
			}
			else if( random_int == 1 ) {
				s = "Si tu aimes ce jeu,";
				s += "\n";
				s += "s'il te plaît partage-le.";
			}
			else if( random_int == 2 ) {
				s = "Évalue ce jeu ! :)";
			}
			else if( random_int == 3 ) {
				s = "Si tu aimes ce jeu,";
				s += "\n";
				s += "n'oublie pas de le partager.";
			}
			else if( random_int == 4 ) {
				s = "Soutiens le créateur de ce jeu !";
				s += "\n";
				s += getHighlightedText( "Elbetra Marlow" );
			}
			else if( random_int == 5 ) {
				s = "Merci pour ton " + getHighlightedText( "aide" ) + " !";
			}
			else if( random_int == 6 ) {
				s = "Ce jeu a été crée";
				s += "\n";
				s += "par " + getHighlightedText( "UN SEUL " ) + "?";
			}
			else if( random_int == 7 ) {
				s = "Aide le créateur en";
				s += "\n";
				s += "partageant ce jeu !";
			}
			else if( random_int == 8 ) {
				s = "C'est incroyable.";
			}
			else if( random_int == 9 ) {
				s = "Un génie !";
			}
		}


		return s;

	}

	/// <summary>
	/// This getter and every getter after it handle only English and the two Chinese variants. With
	/// Japanese or French selected, each one returns the empty string.
	/// </summary>
	public string getSkipText() {
		string s = string.Empty;
		
		if( m_currentLanguage == LANGUAGE_ENGLISH ) {
			s = "Skip";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			s = "跳过";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			s = "跳過";
		}
		
		return s;
	}

	public string getRateText() {
		string s = string.Empty;
		
		if( m_currentLanguage == LANGUAGE_ENGLISH ) {
			s = "Rate";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			s = "评分";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			s = "評分";
		}
		
		return s;
	}

	/// <summary>
	/// bSuccess is checked before the language, so the two outcomes keep separate per-language
	/// text. The success text includes a blank line, made by two consecutive newlines, before the
	/// restart request.
	/// </summary>
	public string getRestorePurchased( bool bSuccess ) {
		string s = string.Empty;
		
		if( bSuccess ) {
			if( m_currentLanguage == LANGUAGE_ENGLISH ) {
				s = "Purchase Restored";
				s += "\n";
				s += "Successfully!";
				s += "\n";
				s += "\n";
				s += "Please restart the game.";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
				s = "恢复购买已经成功！";
				s += "\n";
				s += "\n";
				s += "请重新启动游戏。";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
				s = "恢复购买已经成功！";
				s += "\n";
				s += "\n";
				s += "请重新启动游戏。";
			}
		}
		else {
			// The failure text is shorter: in English it is two lines, and in Chinese it is one
			// line with no restart instruction.
			if( m_currentLanguage == LANGUAGE_ENGLISH ) {
				s = "Purchase Restored";
				s += "\n";
				s += "Failed.";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
				s = "恢复购买失败。";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
				s = "恢复购买失败。";
			}
		}
		
		return s;
	}

	public string getAuthorName() {
		string s = string.Empty;
		
		// The draw happens before the language check, so it uses up a random value even when no
		// branch matches. Range(0, 5) yields 0 to 4, one chance in 5 for each of the five entries
		// in every table.
		int random_int = UnityEngine.Random.Range( 0, 5 );
		
		if( m_currentLanguage == LANGUAGE_ENGLISH ) {
		
			// Only index 0 spans two lines; the other entries are single-line slogans.
			if( random_int == 0 ) {
				s = "A Game by ONE MAN ARMY";
				s += "\n";
				s += "Elbetra Marlow";
			}
			else if( random_int == 1 ) {
				s = "Be Kind and Save People!";
			}
			else if( random_int == 2 ) {
				s = "Busy Rescuing People! No Time for Dinner!";
			}
			else if( random_int == 3 ) {
				s = "Little Rescue Machine!";
			}
			else if( random_int == 4 ) {
				s = "Someone needs help!";
			}
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			if( random_int == 0 ) {
				s = "我是游戏作者Elbetra Marlow";
				s += "\n";
				s += "只有我一个人在制作游戏丫~";
			}
			else if( random_int == 1 ) {
				s = "成为善良的人拯救世界！";
			}
			else if( random_int == 2 ) {
				s = "一整天都在救人！饭都来不及吃！";
			}
			else if( random_int == 3 ) {
				s = "小小救命机！";
			}
			else if( random_int == 4 ) {
				s = "救了一个，还有千千万万个！";
			}
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			if( random_int == 0 ) {
				s = "我是遊戲作者Elbetra Marlow";
				s += "\n";
				s += "只有我一個人在製作遊戲丫~";
			}
			else if( random_int == 1 ) {
				s = "成為善良的人拯救世界！";
			}
			else if( random_int == 2 ) {
				s = "一整天都在救人！飯都來不及吃！";
			}
			else if( random_int == 3 ) {
				s = "小小救命機！";
			}
			else if( random_int == 4 ) {
				s = "救了一個，還有千千萬萬個！";
			}
		}

		return s;
	}

	public string getSavingReminderText() {
		string s = string.Empty;
		
		// The double newline leaves an empty line between the unsaved-state statement and the
		// question that follows it.
		if( m_currentLanguage == LANGUAGE_ENGLISH ) {
			s = "Your data not saved yet";
			s += "\n";
			s += "\n";
			s += "Save Your machine Now?";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			s = "你的机器尚未储存";
			s += "\n";
			s += "\n";
			s += "是否進行儲存？";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			s = "你的機器尚未儲存";
			s += "\n";
			s += "\n";
			s += "是否進行儲存？";
		}
		
		return s;
	}

	public string getMapEditorRewardText() {
		string s = string.Empty;
		
		// The same fixed one-line text is returned on every call for a given language; nothing
		// here is drawn at random.
		if( m_currentLanguage == LANGUAGE_ENGLISH ) {
			s = "Map Editor Items Unlocked!";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			s = "地图编辑器的新道具获得！";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			s = "地圖編輯器的新道具獲得！";
		}
		
		return s;
	}

	public string getRecorderSavingText() {
		string s = string.Empty;
		
		// The text ends in two trailing dots in English and in two Chinese full stops in the
		// Chinese variants.
		if( m_currentLanguage == LANGUAGE_ENGLISH ) {
			s = "Exporting GIF Images ..";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			s = "输出GIF图像中。。";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			s = "输出GIF图像中。。";
		}
		
		return s;
	}

	
	public string getRecorderRecordingText() {
		string s = string.Empty;
		
		if( m_currentLanguage == LANGUAGE_ENGLISH ) {
			// Each variant ends with a space, so any text concatenated after the returned string
			// stays separated from it.
			s = "Recording End in ";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			s = "摄影将结束于 ";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			s = "攝影將結束於 ";
		}
		
		return s;
	}

	public string getGIFSavedText() {
		string s = string.Empty;
		
		if( m_currentLanguage == LANGUAGE_ENGLISH ) {
			// Only the destination name is highlighted; the second line asks the player to wait
			// for the album to refresh.
			s = "GIF saved to " + getHighlightedText( "Photo Album" );
			s += "\n";
			s += "Please Wait a while to refresh Album.";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			s = "GIF 已经储存至" + getHighlightedText( "相册" );
			s += "\n";
			s += "请稍候片刻以更新相册。";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			s = "GIF 已經儲存至" + getHighlightedText( "相冊" );
			s += "\n";
			s += "請稍候片刻以更新相冊。";
		}
		
		return s;
	}

	public string getGIFWaitForRecordingText() {
		string s = string.Empty;
		
		if( m_currentLanguage == LANGUAGE_ENGLISH ) {
			// Unlike getRecorderSavingText, this version spans two lines and highlights the GIF
			// wording inside the second line.
			s = "Please Wait";
			s += "\n";
			s += "Exporting " + getHighlightedText( "GIF Images" ) + " ..";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			s = "请稍等";
			s += "\n";
			s += "正在输出 " + getHighlightedText( "GIF 图像中" ) + "。。";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			s = "請稍等";
			s += "\n";
			s += "正在輸出 " + getHighlightedText( "GIF 圖像中" ) + "。。";
		}
		
		return s;
	}

	public string getPurchaseWaitingText() {
		string s = string.Empty;
		
		if( m_currentLanguage == LANGUAGE_ENGLISH ) {
			// Here the whole first line goes through getHighlightedText, and a blank line
			// separates it from the wait request.
			s = getHighlightedText("Purchase Request in progress");
			s += "\n";
			s += "\n";
			s += "Please Wait ..";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			s = getHighlightedText( "购买申请进行中" );
			s += "\n";
			s += "\n";
			s += "请稍后片刻。";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			s = getHighlightedText( "購買申請進行中" );
			s += "\n";
			s += "\n";
			s += "請稍後片刻。";
		}
		
		return s;
	}

	public string getPerformanceText() {
		string s = string.Empty;
		
		// The static flag is read at every call, so the label follows its current value. When it
		// is false, the label is Fast/Ugly; when it is true, the label is Slow/Beauty. The English
		// labels span two lines, while the Chinese ones fit on one.
		if( GameEngine.m_system_water_effect == false ) {
			if( m_currentLanguage == LANGUAGE_ENGLISH ) {
				s = "Fast";
				s += "\n";
				s += "Ugly";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
				s = "快速但丑";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
				s = "快速但醜";
			}
		}
		else {
			if( m_currentLanguage == LANGUAGE_ENGLISH ) {
				s = "Slow";
				s += "\n";
				s += "Beauty";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
				s = "美白而慢";
			}
			else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
				s = "美白而慢";
			}
		}
		
		return s;
	}

	public string getAbortGIFRecordingText() {
		string s = string.Empty;
		
		if( m_currentLanguage == LANGUAGE_ENGLISH ) {
			// This is a confirmation prompt: the highlighted term names what will be aborted, and
			// a blank line sets off the closing question.
			s = "This will abort " + getHighlightedText( "GIF Recording" ) + ".";
			s += "\n";
			s += "\n";
			s += "Confirm?";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			s = "这样将终止" + getHighlightedText( "GIF 摄影" ) + "。";
			s += "\n";
			s += "\n";
			s += "确认吗？";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			s = "這樣將終止" + getHighlightedText( "GIF 攝影" ) + "。";
			s += "\n";
			s += "\n";
			s += "確認嗎？";
		}
		
		return s;
	}

	public string getAchievementTitle() {
		string s = string.Empty;
		
		// The simplified and traditional branches return the same two characters, so only English
		// differs among the handled languages.
		if( m_currentLanguage == LANGUAGE_ENGLISH ) {
			s = "Achievements";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED ) {
			s = "成就";
		}
		else if( m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL ) {
			s = "成就";
		}
		
		return s;
	}
}
