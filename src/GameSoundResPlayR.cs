/*
 * Plays the play scene's click and next-wave clips at this object's position. Awake publishes the
 * instance through a static so that other code can reach it.
 */
using UnityEngine;

public class GameSoundResPlayR : MonoBehaviour {
	public static GameSoundResPlayR gameSoundResPlayR;
	public AudioClip buttonClick, nextWave;
	void Awake () {
		gameSoundResPlayR = this;
	}
	public void ButtonClick () {
		AudioSource.PlayClipAtPoint(buttonClick, transform.position);
	}
	public void PlayNextWave () {
		AudioSource.PlayClipAtPoint(nextWave, transform.position);
	}
}
