/*
 * Handles the exit screen: a BackButton name returns to MENU, and any other name quits the
 * application.
 */
using UnityEngine;

public class Exit : MonoBehaviour {
	public static Exit exitScript;
	void Awake () {
		exitScript = this;
	}
	public void ResponseExitBtn (string name) {
		if (name == "BackButton") GameR.gameState = GameState.MENU;
		else Application.Quit();
	}
}
