/*
 * A holder of three public clips; it loads and plays nothing.
 */
using UnityEngine;

public class MissionCompleteBGMSystem
{
	public AudioClip m_audioLevelCompleted;
	public AudioClip m_audioLevelCompletedShowResult;
	public AudioClip m_audioAllMissionsCompleted;
}
