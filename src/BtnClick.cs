/*
 * Records the clicked button's name in static fields, then passes the click to the screen handler
 * that matches GameR.gameState. Afterwards it plays a click sound unless enableClick has become
 * false. The sound source depends on whether scene 0 is loaded.
 */
using System;
using UnityEngine;
public class BtnClick : MonoBehaviour {
	public static string btnName = "";
	public static string btnname = "";
	public static bool bClickedBtn; 
	public static bool enableClick = true; 
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void  OnClick ()
	{
		bClickedBtn = true;
		// Reset on every click, so only code run by the dispatch below can turn the sound off for
		// this click.
		enableClick = true;
		
		// UIButton.current names the invoking button when the click comes through UIButton;
		// otherwise this object's own name is used.
		if (UIButton.current)
		{
			btnName = UIButton.current.gameObject.name ;	
		}
		else
		{
			btnName = this.name;	
		}
		btnname = btnName;
		switch (GameR.gameState)
		{
		case GameState.GAMEPLAY:
			PlayUI.playUIScript.PlayBtnResponse();
			break;
		case GameState.PAUSE:
			PauseUI.pauseUIScript.PauseBtnResponse();
			break;
		case GameState.QGAMEOVER:
			OverUI.overUIScript.ResponseQOverBtn();
			break;
		case GameState.MENU:
			Menu.menuScript.MenuBtnResponse();
			break;
		// Each store state runs the shared store response first, then its screen-specific one.
		case GameState.MAP:
			Store.storeScript.StoreBtnResponse();
			Store.storeScript.MapBtnResponse();
			break;
		case GameState.WEAPON:
			Store.storeScript.StoreBtnResponse();
			Store.storeScript.WeaponBtnResponse();
			break;
		case GameState.SHOP:
			Store.storeScript.StoreBtnResponse();
			Store.storeScript.ShopBtnResponse();
			break;
		case GameState.DEFENSE:
			Store.storeScript.StoreBtnResponse();
			Store.storeScript.DefenseBtnResponse();
			break;
		case GameState.SET:
			Store.storeScript.StoreBtnResponse();
			Store.storeScript.SetBtnResponse();
			break;
		case GameState.LEVEL:
			LevelS.levelScript.LevelBtnResponse();
			break;
		case GameState.RATE:
			PlayRateFps1.playRateScript.PlayRateBtnResponse();
			break;
		case GameState.EXIT:
			Exit.exitScript.ResponseExitBtn(btnname);
			break;
		case GameState.Resure:
			Resure.resureScript.ResureBtnResponse();
			break;
		}
		
		if (enableClick)
		{
			// Scene 0 uses GameSoundResR sounds, chosen by name prefix; every other scene plays
			// GameSoundResPlayR's click.
			if (Application.loadedLevel==0)
			{
				if (btnName.StartsWith("XSprite"))
				{
					GameSoundResR.gameSoundRes.PlayButtonClick();
				}
				else if (btnName.StartsWith("Fight"))
				{
					GameSoundResR.gameSoundRes.PlayButtonClick();
				}
				else if (btnName.Equals("BackButton"))
				{
					GameSoundResR.gameSoundRes.PlayBack();
				}
			  else
			  {
				// These four buttons play no sound in scene 0.
				if(btnname.Equals("MainButton2") || btnname.Equals("SubButton2") || btnname.Equals("BuyButton")||btnname.Equals("UpdateSub"))
				{
					return;
				}else{
			    	GameSoundResR.gameSoundRes.ButtonClick();
				}
			  }
			}
			else
			{
				GameSoundResPlayR.gameSoundResPlayR.ButtonClick();
			}
		}
	}
}
