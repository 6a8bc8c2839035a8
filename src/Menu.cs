/*
 * Handles the main menu: any name starting with Fight opens MAP, BackButton opens EXIT, and other
 * names change nothing.
 */
using UnityEngine;

public class Menu : MonoBehaviour {
	public static Menu menuScript;
	void Awake () {
		menuScript = this;
	}
	public void MenuBtnResponse () {
		if (BtnClick.btnName.StartsWith("Fight")) GameR.gameState = GameState.MAP;
		else if (BtnClick.btnName == "BackButton") GameR.gameState = GameState.EXIT;
	}
}
