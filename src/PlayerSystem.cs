using System.Collections.Generic;

/// <summary>
/// The player's career stats, owned item types and coins. Times are in seconds.
/// </summary>
public class PlayerSystem
{
	public int m_coins;

	public int m_money_earned;
	public int m_rescued;
	public int m_missionsCompleted;
	public int m_videoAdsViewed;
	public int m_flyingRecord;

	public int m_timePlay;
	public int m_timeMapEditor;
	public int m_timeDesigner;
	public int m_timePractical;
	public int m_timeShopping;

	public List<int> m_owned_items = new List<int>();

	/// <summary>
	/// Keeps the highest height flown.
	/// </summary>
	public void recordFlying(int height)
	{
		if (height > m_flyingRecord)
		{
			m_flyingRecord = height;
		}
	}
}
