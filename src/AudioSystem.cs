/*
 * The constructor builds an AudioSystem GameObject with one shared AudioSource and two child
 * objects, ButtonClick and ButtonClose. Each child carries its own AudioSource and an
 * AudioButtonClick whose clip comes from Resources. Of the public clip fields, only
 * m_audioSaveCompleted is played here, by playSaveCompleted on the shared source.
 */
using UnityEngine;

/// <summary>
/// Sound effects. AsyncResourcesLoader fills the clips; the two button sounds play through
/// AudioButtonClick components of their own, and nothing plays while effects are off.
/// </summary>
public class AudioSystem
{
	public AudioClip m_audioPlaceComponent;
	public AudioClip m_audioRemoveComponent;
	public AudioClip m_audioDestroyAllDesignedComponents;
	public AudioClip m_audioRotateComponent;
	public AudioClip m_audioWorldLevelSelection;
	public AudioClip m_audioControllerNormal;
	public AudioClip m_audioControllerButtonInput;
	public AudioClip m_audioItemSlideDisplay;
	public AudioClip m_audioCameraTracking;
	public AudioClip m_audioChestTremble;
	public AudioClip m_audioChestOpen;
	public AudioClip m_audioChestGetItem;
	public AudioClip m_audioWaterCollision;
	public AudioClip m_audioCoinPicked;
	public AudioClip m_audioBuyWithCoins;
	public AudioClip m_audioUndo;
	public AudioClip m_audioSaveCompleted;
	public AudioClip m_audioLoadCompleted;
	public AudioClip m_audioNotEnoughSpace;
	public AudioClip m_audioControllerSet;

	/// <summary>
	/// This one source is shared by the effects; PlayOneShot on it layers a clip over any clip
	/// already playing instead of replacing it.
	/// </summary>
	AudioSource m_audioSource;
	AudioButtonClick m_buttonClick;
	AudioButtonClick m_buttonClose;

	public AudioSystem()
	{
		GameObject go = new GameObject("AudioSystem");
		m_audioSource = go.AddComponent<AudioSource>();

		m_buttonClick = createButtonSound(go, "ButtonClick", "Audio/button_click");
		m_buttonClose = createButtonSound(go, "ButtonClose", "Audio/button_close");
	}

	AudioButtonClick createButtonSound(GameObject parent, string name, string clipName)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent.transform;
		go.AddComponent<AudioSource>();

		AudioButtonClick buttonSound = go.AddComponent<AudioButtonClick>();
		// Resources.Load returns null when no clip sits at that path, which leaves the component
		// without a clip.
		buttonSound.m_audioClip = Resources.Load<AudioClip>(clipName);
		return buttonSound;
	}

	public void playButtonClick()
	{
		m_buttonClick.play();
	}

	public void playButtonClose()
	{
		m_buttonClose.play();
	}

	public void playSaveCompleted()
	{
		// The flag is read on each call, so switching effects off silences later save sounds; a
		// clip that has already started keeps playing.
		if (GameEngine.m_bAudioEffect == true)
		{
			m_audioSource.PlayOneShot(m_audioSaveCompleted);
		}
	}
}
