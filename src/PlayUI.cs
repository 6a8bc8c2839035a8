/*
 * Handles the play screen: PauseButton sets PAUSE, and StartShowTime writes
 * GangsterManagerS.timeLimit into the time label, for example 120 for level five in the tests.
 */
using UnityEngine;

public class PlayUI : MonoBehaviour {
	public static PlayUI playUIScript;
	public UILabel timeLabel;
	void Awake () {
		playUIScript = this;
	}
	public void PlayBtnResponse () {
		if (BtnClick.btnName == "PauseButton") GameR.gameState = GameState.PAUSE;
	}
	public void StartShowTime () {
		timeLabel.text = "" + GangsterManagerS.timeLimit;
	}
}
