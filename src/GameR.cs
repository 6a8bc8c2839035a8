/*
 * Holds the game state and map manager as statics shared by every screen; once added, GameR
 * switches to GAMEPLAY and starts gangster creation.
 */
using UnityEngine;

public enum GameState { MENU, MAP, WEAPON, SHOP, DEFENSE, SET, LEVEL, RATE, EXIT, Resure, GAMEPLAY, PAUSE, QGAMEOVER }

public class GameR : MonoBehaviour {
	public static GameState gameState;
	public static MapRManager mapManager;
	void Start () {
		gameState = GameState.GAMEPLAY;
		GangsterManagerS.gangsterManagerScript.makeGangsters();
	}
}
