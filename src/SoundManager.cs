/*
 * Holds the game's audio sources and clips behind a static shared instance. Music plays on one
 * source, and a repeating timer plays random goat clips on a second. Each hit method swaps the
 * clip on the third source and restarts it, so a new hit cuts off the previous one.
 * SharedController returns null until the first instance's Awake has run.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {
	
	public AudioSource musicSource;
	public AudioSource effectsSource;
	public AudioSource hitSource;
	public AudioClip[] goatSounds;
	public AudioClip vehcleHitClip;
	public AudioClip impactClip;
	public AudioClip metalCollisionClip;
	public AudioClip woodCollisionClip;
	public AudioClip spiderSound;
	public AudioClip[] hitSounds;
	public AudioClip treeSound;
	public AudioClip cheerSound;
	public AudioClip dinosourSound;
	public AudioClip pilotClip;
	public AudioClip elephantSound;
	public AudioClip lionSound;
	public AudioClip stagSound;
	public AudioClip[] audienceSound;
	
	/// <summary>
	/// The first instance to wake is kept, and later instances leave it unchanged.
	/// </summary>
	static SoundManager sharedInstance;
	
	void Awake() {
		if (sharedInstance == null) {
			sharedInstance = this;
		}	
	}
	
	// Use this for initialization
	void Start () {
		// First call comes after five seconds, then one every five seconds for as long as this
		// component runs.
		InvokeRepeating("PlayRandomSound", 5, 5);
	}
	
	public void PlayGoatMove() {
		// The check stops repeated move calls from restarting the music mid-track.
		if (!musicSource.isPlaying) {
			musicSource.Play();
		}
	}
	
	public void PlayMetalSound() {
		hitSource.clip = metalCollisionClip;
		hitSource.Play();
	}
	
	public void PlayImpactSound() {
		hitSource.clip = impactClip;
		hitSource.Play();
	}
	
	public void PlayWoodSound() {
		hitSource.clip = woodCollisionClip;
		hitSource.Play();
	}
	
	public void PlayVehicleSound() {
		hitSource.clip = vehcleHitClip;
		hitSource.Play();
	}
	
	public void PlaySpiderSound() {
		hitSource.clip = spiderSound;
		hitSource.Play();
	}
	
	public void PlayMaleSound() {
		// Integer Range excludes its maximum, so any index from 0 to Length-1 can be picked.
		hitSource.clip = hitSounds[Random.Range(0, hitSounds.Length)];
		hitSource.Play();
	}
	
	public void PlayTreeSound() {
		hitSource.clip = treeSound;
		hitSource.Play();
	}
	
	public void PlayCheerSound() {
		hitSource.clip = cheerSound;
		hitSource.Play();
	}
	
	public void PlayDinosourSound() {
		hitSource.clip = dinosourSound;
		hitSource.Play();
	}
	
	public void PlayPilotSound() {
		hitSource.clip = pilotClip;
		hitSource.Play();
	}
	
	public void PlayElephantSound() {
		hitSource.clip = elephantSound;
		hitSource.Play();
	}
	
	public void PlayLionSound() {
		hitSource.clip = lionSound;
		hitSource.Play();
	}
	
	public void PlayStagSound() {
		hitSource.clip = stagSound;
		hitSource.Play();
	}
	
	public void PlayAudienceSound() {
		hitSource.clip = audienceSound[Random.Range(0, audienceSound.Length)];
		hitSource.Play();	
	}
	
	public void StopGoatMove() {
		musicSource.Stop();
	}
	
	// Sound which are player at every few seconds as the goat is moving down the track
	void PlayRandomSound() {
		effectsSource.clip = goatSounds[Random.Range(0, goatSounds.Length)];
		effectsSource.Play();
	}
	
	public static SoundManager SharedController() {
		return sharedInstance;
	}
}
