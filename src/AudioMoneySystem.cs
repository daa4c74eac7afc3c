/*
 * A holder of one public clip; it loads and plays nothing.
 */
using UnityEngine;

public class AudioMoneySystem
{
	public AudioClip m_audioBuyWithCoins;
}
