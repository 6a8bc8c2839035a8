/*
 * Handles the rate screen: BackButton returns to MENU, and other button names change nothing.
 */
using UnityEngine;

public class PlayRateFps1 : MonoBehaviour {
	public static PlayRateFps1 playRateScript;
	void Awake () {
		playRateScript = this;
	}
	public void PlayRateBtnResponse () {
		if (BtnClick.btnName == "BackButton") GameR.gameState = GameState.MENU;
	}
}
