/*
 * Supplies the display strings for controller operation buttons, the settings menu and reward
 * labels, chosen by the m_currentLanguage field that LanguageSystem holds. Every method starts
 * from string.Empty and overwrites it only in the branch whose language constant matches, so any
 * language, type code or operation index without a branch yields an empty string rather than null.
 * The methods read no other state except the special-ads reward text, which also reads
 * GameEngine.m_special_ads_random_money when called. Nothing here caches a result, so after a
 * language change callers get the new text on their next call.
 */
using UnityEngine;

public partial class LanguageSystem
{
    /// <summary>
    /// Maps a type code and an operation index to a button label in three nested if/else chains:
    /// the outer chain picks the type, the middle one the index (0 or 1), and the innermost the
    /// language. Types with only an index 0 branch (5401, 5801, 5200, 5701) return empty for index
    /// 1. For example, primaryType 5400 with operationID 1 under LANGUAGE_ENGLISH returns "Shrink",
    /// while 5401 with operationID 1 returns string.Empty.
    /// </summary>
    public string getControllerOperationNameByType(int primaryType, int operationID)
    {
        // Default result. It stays empty for an unlisted primaryType, for an operationID with no
        // branch under that type, or for a language with no branch. In this method that includes
        // LANGUAGE_FRENCH, since no branch here tests it.
        string operationText = string.Empty;

        // Two type codes share this branch. The separate 5600 and 5601 branches below return the
        // same Left/Right labels, so a change to these turn labels has to be made in all three
        // places to stay consistent.
        if (primaryType == 5300 || primaryType == 5301)
        {
            if (operationID == 0)
            {
                // Each language test is an equality check against one of the class's constants.
                // Only one can match, so the order of the tests does not change the result.
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Left";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "左转";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "左轉";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    // The Japanese branch assigns empty explicitly, which gives the same result as
                    // having no branch at all.
                    operationText = string.Empty;
                }
            }
            else if (operationID == 1)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Right";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "右转";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "右轉";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
        }
        else if (primaryType == 5600)
        {
            // Same labels as the 5300/5301 branch: index 0 is "Left" or its Chinese form, and
            // index 1 is "Right".
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Left";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "左转";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "左轉";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
            else if (operationID == 1)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Right";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "右转";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "右轉";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
        }
        else if (primaryType == 5601)
        {
            // A third copy of the Left/Right labels, for code 5601.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Left";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "左转";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "左轉";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
            else if (operationID == 1)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Right";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "右转";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "右轉";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
        }
        else if (primaryType == 5400)
        {
            // Index 0 gives "Extend" and index 1 gives "Shrink". In the Chinese forms only the
            // second character differs between Simplified and Traditional.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Extend";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "伸长";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "伸長";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
            else if (operationID == 1)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Shrink";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "收缩";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "收縮";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
        }
        else if (primaryType == 5401)
        {
            // Code 5401 has only an index 0 label, "Jump". Any other operationID leaves the result
            // empty.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Jump";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "弹跳";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "彈跳";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
        }
        else if (primaryType == 5800)
        {
            // Index 0 gives "Grab" and index 1 gives "Release". Both Chinese variants use the same
            // characters for index 0.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Grab";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "吸入";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "吸入";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
            else if (operationID == 1)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Release";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "释放";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "釋放";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
        }
        else if (primaryType == 5801)
        {
            // Code 5801 shares 5800's index 0 text but has no index 1 branch, so asking it for
            // "Release" returns empty.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Grab";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "吸入";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "吸入";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
        }
		else if (primaryType == 5200)
		{
			// Code 5200 labels only index 0, "Fly". Compare 5201 below, which adds a "Stop" label
			// at index 1.
			if (operationID == 0)
			{
				if (m_currentLanguage == LANGUAGE_ENGLISH)
				{
					operationText = "Fly";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					operationText = "飞行";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					operationText = "飛行";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE)
				{
					operationText = string.Empty;
				}
			}
		}
		else if (primaryType == 5201)
		{
			// Index 0 repeats 5200's "Fly" text. Index 1 is "Stop", written with the same
			// characters in both Chinese variants.
			if (operationID == 0)
			{
				if (m_currentLanguage == LANGUAGE_ENGLISH)
				{
					operationText = "Fly";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					operationText = "飞行";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					operationText = "飛行";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE)
				{
					operationText = string.Empty;
				}
			}
			else if (operationID == 1)
			{
				if (m_currentLanguage == LANGUAGE_ENGLISH)
				{
					operationText = "Stop";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
				{
					operationText = "停止";
				}
				else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
				{
					operationText = "停止";
				}
				else if (m_currentLanguage == LANGUAGE_JAPANESE)
				{
					operationText = string.Empty;
				}
			}
		}
        else if (primaryType == 5700)
        {
            // Index 0 gives "Grip" and index 1 gives "Release". The Release strings match those
            // under 5800.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Grip";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "夹住";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "夾住";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
            else if (operationID == 1)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Release";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "释放";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "釋放";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
        }
        else if (primaryType == 5710)
        {
            // Index 0 gives "Shoot" and index 1 gives "Remove". The Chinese index 0 text is the
            // same one used by 5750, 5500 and 5550, so Chinese players see one label where the
            // English text differs ("Shoot", "Throw", "Launch").
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Shoot";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "发射";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "發射";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
            else if (operationID == 1)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Remove";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "解除";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "解除";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
        }
        else if (primaryType == 5750)
        {
            // Index 0's English text is "Throw". Every other string in this branch matches the
            // 5710 branch.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Throw";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "发射";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "發射";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
            else if (operationID == 1)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Remove";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "解除";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "解除";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
        }
        else if (primaryType == 5500)
        {
            // Codes 5500 and 5550 return identical text for both indices ("Launch" and "Remove" in
            // English), so an edit to one should normally be mirrored in the other.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Launch";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "发射";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "發射";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
            else if (operationID == 1)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Remove";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "解除";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "解除";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
        }
        else if (primaryType == 5550)
        {
            // Duplicate of the 5500 branch, string for string.
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Launch";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "发射";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "發射";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
            else if (operationID == 1)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Remove";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "解除";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "解除";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
        }
        else if (primaryType == 5701)
        {
            // Code 5701 labels only index 0. The English text is "Grab", while both Chinese texts
            // are the ones 5700 uses for "Grip".
            if (operationID == 0)
            {
                if (m_currentLanguage == LANGUAGE_ENGLISH)
                {
                    operationText = "Grab";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
                {
                    operationText = "夹住";
                }
                else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
                {
                    operationText = "夾住";
                }
                else if (m_currentLanguage == LANGUAGE_JAPANESE)
                {
                    operationText = string.Empty;
                }
            }
        }

        // Returned as is, so this method gives string.Empty, never null, when nothing matched.
        return operationText;
    }

    /// <summary>
    /// Returns the label for the ad-removal option. The English text holds a newline so the label
    /// renders on two lines, while the Chinese texts are single-line. Unlike the controller method,
    /// this method and the settings methods after it test LANGUAGE_FRENCH, which also yields empty.
    /// </summary>
    public string getRemoveAdsText()
    {
        string text = string.Empty;
        // Same five-way language chain as every method below. A language constant outside these
        // five keeps the empty default.
        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            text = "Remove\nAds";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            text = "删除广告";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            text = "刪除廣告";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            text = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            text = string.Empty;
        }
        return text;
    }

    /// <summary>
    /// Label for restoring earlier purchases. As with the remove-ads label, only the English text
    /// carries a newline to break it onto two lines.
    /// </summary>
    public string getRestorePurchasedText()
    {
        string text = string.Empty;
        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            text = "Restore\nPurchased";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            text = "恢复购买";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            text = "恢復購買";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            text = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            text = string.Empty;
        }
        return text;
    }

    /// <summary>
    /// Label for the sound-effects setting. The English text is simply "Sound".
    /// </summary>
    public string getAudioFxText()
    {
        string text = string.Empty;
        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            text = "Sound";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            text = "声效";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            text = "聲效";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            text = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            text = string.Empty;
        }
        return text;
    }

    /// <summary>
    /// Label for the music setting, using the same language chain with empty text for Japanese and
    /// French.
    /// </summary>
    public string getMusicText()
    {
        string text = string.Empty;
        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            text = "Music";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            text = "音乐";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            text = "音樂";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            text = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            text = string.Empty;
        }
        return text;
    }

    /// <summary>
    /// Label for the language selector itself. It is read from the current language, so it shows in
    /// the language already chosen.
    /// </summary>
    public string getLanguageText()
    {
        string text = string.Empty;
        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            text = "Language";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            text = "语言";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            text = "語言";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            text = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            text = string.Empty;
        }
        return text;
    }

    /// <summary>
    /// Label for the Facebook link. Each Chinese variant uses its own transliteration of the name.
    /// </summary>
    public string getFacebookText()
    {
        string text = string.Empty;
        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            text = "Facebook";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            text = "脸书";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            text = "臉書";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            text = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            text = string.Empty;
        }
        return text;
    }

    /// <summary>
    /// Label for the Twitter link. Both Chinese variants share the same two characters.
    /// </summary>
    public string getTwitterText()
    {
        string text = string.Empty;
        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            text = "Twitter";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            text = "推特";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            text = "推特";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            text = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            text = string.Empty;
        }
        return text;
    }

    /// <summary>
    /// Label for the exit option. Both Chinese variants share the same characters.
    /// </summary>
    public string getExitText()
    {
        string text = string.Empty;
        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            text = "Exit";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            text = "退出";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            text = "退出";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            text = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            text = string.Empty;
        }
        return text;
    }

    /// <summary>
    /// Label for the player's own creations. The English text is "My Creation".
    /// </summary>
    public string getCreationStatusText()
    {
        string text = string.Empty;
        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            text = "My Creation";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            text = "我的创作";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            text = "我的創作";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            text = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            text = string.Empty;
        }
        return text;
    }

    /// <summary>
    /// Builds the video reward text from a per-language prefix, the fixed literal "250", and a
    /// per-language suffix. The amount shown does not follow any runtime value, unlike
    /// getSpecialAdsRewardsText. Under LANGUAGE_ENGLISH the result is "+250 Coins", and under
    /// Simplified Chinese it is "赚250钱币".
    /// </summary>
    public string getVideoRewardsText()
    {
        string text = string.Empty;
        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            // The English template puts a plus sign before the amount and " Coins" after it. The
            // leading space in " Coins" separates the number from the word.
            text = "+" + "250" + " Coins";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            text = "赚" + "250" + "钱币";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            text = "賺" + "250" + "錢幣";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            text = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            text = string.Empty;
        }
        return text;
    }

	/// <summary>
	/// Uses the same prefix and suffix templates as getVideoRewardsText, but the amount is read
	/// from GameEngine.m_special_ads_random_money on each call. To match the reward, the text must
	/// be fetched after that field has been set. With the field at 120, the English result is "+120
	/// Coins".
	/// </summary>
	public string getSpecialAdsRewardsText()
	{
		string text = string.Empty;
        if (m_currentLanguage == LANGUAGE_ENGLISH)
        {
            // Reads a static member of GameEngine directly. The parentheses only group the member
            // access before ToString is called.
            text = "+" + (GameEngine.m_special_ads_random_money).ToString() + " Coins";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_SIMPLIFIED)
        {
            text = "赚" + (GameEngine.m_special_ads_random_money).ToString() + "钱币";
        }
        else if (m_currentLanguage == LANGUAGE_CHINESE_TRADITIONAL)
        {
            text = "賺" + (GameEngine.m_special_ads_random_money).ToString() + "錢幣";
        }
        else if (m_currentLanguage == LANGUAGE_JAPANESE)
        {
            text = string.Empty;
        }
        else if (m_currentLanguage == LANGUAGE_FRENCH)
        {
            text = string.Empty;
        }
		// Empty for Japanese, for French, and for any language constant without a branch above.
		return text;
	}
}
