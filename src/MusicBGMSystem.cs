using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Background music; the loader appends the tracks in play order.
/// </summary>
public class MusicBGMSystem
{
	public List<AudioClip> m_soundTracks = new List<AudioClip>();
}
