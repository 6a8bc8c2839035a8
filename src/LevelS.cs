/*
 * Handles the level screen: an XSprite button's number becomes the selected level and loads scene
 * 1, while BackButton returns to MAP.
 */
using UnityEngine;

public class LevelS : MonoBehaviour {
	public static LevelS levelScript;
	void Awake () {
		levelScript = this;
	}
	public void LevelBtnResponse () {
		if (BtnClick.btnName.StartsWith("XSprite"))
		{
			GangsterManagerS.curSelectLevel = int.Parse(BtnClick.btnName.Replace("XSprite", ""));
			Application.LoadLevel(1);
		}
		else if (BtnClick.btnName == "BackButton") GameR.gameState = GameState.MAP;
	}
}
