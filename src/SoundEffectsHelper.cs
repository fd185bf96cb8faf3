/*
 * Keeps one shared instance that plays one-shot clips at its own position and, each frame, sets
 * the attached background AudioSource's mute from the static Mute flag.
 */
using UnityEngine;

public class SoundEffectsHelper : MonoBehaviour {

	public AudioClip explosionSound;
	public AudioClip coinSound;
	public AudioClip powerUpSound;
	private AudioSource bgSound;

	public static bool Mute = false;
    

	public static SoundEffectsHelper Instance = null;

	private void Awake () {
		if ( Instance != null ) {
			Debug.LogError ( "Multiple instances of SoundEffectsHelper!" );
        }

        // A later instance still replaces the earlier one after the error is logged.
        Instance = this;
		// Update reads this every frame, so the GameObject needs an AudioSource.
		bgSound = GetComponent<AudioSource>();
	}
	
	public void MakeExplosionSound () {
		MakeSound ( explosionSound );
	}

	public void MakeCoinSound () {
		MakeSound ( coinSound );
	}

	public void MakePowerUpSound () {
		MakeSound ( powerUpSound );
	}

	private void MakeSound ( AudioClip originalClip ) {
		AudioSource.PlayClipAtPoint ( originalClip, transform.position );
	}

	private void Update()
	{
		if (Mute)
		{
			bgSound.mute = true;
		}
		else
		{
			bgSound.mute = false;
		}
	}

	public static bool soundDone;
}
