/*
 * Plays the crash clip at a random pitch on this object's AudioSource when a collision's relative
 * speed exceeds 20 and the global effect flag is set.
 */
using UnityEngine;

//컬라이더와 충돌시에 효과음을 내게하는 코드
public class AudioColliderSystem : MonoBehaviour 
{

    public AudioClip audioCrash;

    private AudioSource source;
    private float lowPitchRange = 0.5f;
    private float highPitchRange = 1.5f;
    private float velToVol = 0.05f;
    private float velocityClipSplit = 20f;

	void Awake () 
    {
        source = GetComponent<AudioSource>();

	}
	private void OnCollisionEnter(Collision coll)
    {
        if (source == null) return;

        source.pitch = Random.Range(lowPitchRange, highPitchRange);
        // Speed 30 gives volume 30 * 0.05 = 1.5, and any hit that plays is faster than 20, so its
        // volume is above 1.
        float volume = coll.relativeVelocity.magnitude * velToVol;

        if(coll.relativeVelocity.magnitude > velocityClipSplit && GameEngine.m_bAudioEffect)
        {
            source.PlayOneShot(audioCrash, volume);
        }
        

    }
	
}
