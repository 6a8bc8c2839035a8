/*
 * Handles the store screens: StoreBtnResponse sends Fight buttons to LEVEL and BackButton to MENU,
 * while the five category handlers save an XSprite button's number under their own PlayerPrefs
 * key.
 */
using UnityEngine;

public class Store : MonoBehaviour {
	public static Store storeScript;
	void Awake () {
		storeScript = this;
	}
	public void StoreBtnResponse () {
		if (BtnClick.btnName.StartsWith("Fight")) GameR.gameState = GameState.LEVEL;
		else if (BtnClick.btnName == "BackButton") GameR.gameState = GameState.MENU;
	}
	public void MapBtnResponse () { Pick("Map"); }
	public void WeaponBtnResponse () { Pick("Weapon"); }
	public void ShopBtnResponse () { Pick("Shop"); }
	public void DefenseBtnResponse () { Pick("Defense"); }
	public void SetBtnResponse () { Pick("Set"); }
	/// <summary>
	/// XSprite3 under WeaponBtnResponse stores Weapon = 3; names without the XSprite prefix store
	/// nothing.
	/// </summary>
	void Pick (string key) {
		if (BtnClick.btnName.StartsWith("XSprite")) PlayerPrefs.SetInt(key, int.Parse(BtnClick.btnName.Replace("XSprite", "")));
	}
}
