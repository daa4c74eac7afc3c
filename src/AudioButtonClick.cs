/*
 * Plays a clip on this GameObject's AudioSource, randomizing the pitch each time and honoring the
 * global sound-effect switch.
 */
using UnityEngine;

public class AudioButtonClick : MonoBehaviour
{
    public AudioSource m_audioSource;
    public AudioClip m_audioClip;
	// Use this for initialization
	void Start () {
        // Replaces any AudioSource assigned in the Inspector; if none is attached, every method
        // below returns early.
        m_audioSource = GetComponent<AudioSource>();
        if (m_audioSource == null)
        {
            return;
        }

        m_audioSource.clip = m_audioClip;

        setPitch(1.0f);
        setVolume(1.0f);
	}

    public void setPitch(float pitchf)
    {
        if (m_audioSource == null)
        {
            return;
        }

        m_audioSource.pitch = pitchf;
    }

    public void setVolume(float volumef)
    {
        if (m_audioSource == null)
        {
            return;
        }

        m_audioSource.volume = volumef;
    }


    public void play()
    {
        if (m_audioSource == null)
        {
            return;
        }

        // The pitch is picked between 0.5 and 1.5 and applied even when effects are off; playback
        // follows only when GameEngine.m_bAudioEffect is true.
        float pitch = UnityEngine.Random.Range(0.5f, 1.5f);
        setPitch(pitch);

        if (GameEngine.m_bAudioEffect == true)
        {
            m_audioSource.Play();
        }


    }

}
