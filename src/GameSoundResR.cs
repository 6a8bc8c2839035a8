/*
 * Plays the menu scene's three clips (ordinary click, play click and back) at this object's
 * position. Awake publishes the instance through a static so that handlers elsewhere can call it.
 */
using UnityEngine;

public class GameSoundResR : MonoBehaviour {
	public static GameSoundResR gameSoundRes;
	public AudioClip buttonClick, playButtonClick, back;
	void Awake () {
		gameSoundRes = this;
	}
	public void ButtonClick () {
		AudioSource.PlayClipAtPoint(buttonClick, transform.position);
	}
	public void PlayButtonClick () {
		AudioSource.PlayClipAtPoint(playButtonClick, transform.position);
	}
	public void PlayBack () {
		AudioSource.PlayClipAtPoint(back, transform.position);
	}
}
