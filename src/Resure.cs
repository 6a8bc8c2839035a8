/*
 * Handles the Resure screen: BackButton moves the game to QGAMEOVER, and other buttons change
 * nothing.
 */
using UnityEngine;

public class Resure : MonoBehaviour {
	public static Resure resureScript;
	void Awake () {
		resureScript = this;
	}
	public void ResureBtnResponse () {
		if (BtnClick.btnName == "BackButton") GameR.gameState = GameState.QGAMEOVER;
	}
}
