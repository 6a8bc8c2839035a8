/*
 * Handles the game-over screen: BackButton sets MENU and loads scene 0, and other buttons do
 * nothing.
 */
using UnityEngine;

public class OverUI : MonoBehaviour {
	public static OverUI overUIScript;
	void Awake () {
		overUIScript = this;
	}
	public void ResponseQOverBtn () {
		if (BtnClick.btnName == "BackButton")
		{
			GameR.gameState = GameState.MENU;
			Application.LoadLevel(0);
		}
	}
}
