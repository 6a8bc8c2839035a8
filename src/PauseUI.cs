/*
 * Handles the pause screen: BackButton resumes GAMEPLAY, and other buttons leave the pause as it
 * is.
 */
using UnityEngine;

public class PauseUI : MonoBehaviour {
	public static PauseUI pauseUIScript;
	void Awake () {
		pauseUIScript = this;
	}
	public void PauseBtnResponse () {
		if (BtnClick.btnName == "BackButton") GameR.gameState = GameState.GAMEPLAY;
	}
}
