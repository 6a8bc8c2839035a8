/*
 * Builds the example scenes under xunit and checks what each click prints, capturing Console
 * output in a fresh StringWriter per action. PlayLevel takes the menu through a map choice
 * (XSprite2) and a level choice, setting gameState before each click, then returns what building
 * the play scene printed.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests {
	static string Run (Action action) {
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		action();
		return output.ToString();
	}

	static string Click (string button) {
		return Run(() => Example.Click(button));
	}

	static string PlayLevel (int level) {
		Example.MenuScene();
		// The state is forced so that the click is taken on that screen, whatever the previous
		// click left.
		GameR.gameState = GameState.MAP;
		Click("XSprite2");
		GameR.gameState = GameState.LEVEL;
		Click("XSprite" + level);
		return Run(Example.PlayScene);
	}

	static string Spawned () {
		// Names are sorted so that the result does not depend on spawn order.
		return string.Join(" ", GameObject.FindGameObjectsWithTag("Gangsters").Select(g => g.name).Order());
	}

	[Fact]
	public void ButtonsPlayTheirClickAndOpenTheirScreen () {
		Example.MenuScene();
		Assert.Equal("sound: click\nOtherButton -> MENU\n", Click("OtherButton"));
		Assert.Equal("sound: play click\nFightButton -> MAP\n", Click("FightButton"));
		GameR.gameState = GameState.WEAPON;
		Assert.Equal("sound: play click\nXSprite3 -> WEAPON\n", Click("XSprite3"));
		Assert.Equal(3, PlayerPrefs.GetInt("Weapon", 0));
		Assert.Equal("BuyButton -> WEAPON\n", Click("BuyButton"));
		Assert.Equal("sound: back\nBackButton -> MENU\n", Click("BackButton"));
		PlayLevel(5);
		Assert.Equal("sound: play scene click\nPauseButton -> PAUSE\n", Click("PauseButton"));
	}

	[Fact]
	public void LevelFiveSpawnsTheGangstersThePlayerCanSee () {
		GangsterManagerS.gCountOneWave_DefaultMode = 0;
		// Uses Contains because building the scene prints more; level 5 shows time 120 and round
		// 1.
		Assert.Contains("Time: 120\nRound: 1\nsound: next wave\n", PlayLevel(5));
		Assert.Equal(1, GangsterS.fightingGCount);
		Assert.Equal("Gangster2(Clone) Gangster4(Clone)", Spawned());
	}

	[Fact]
	public void LevelTenTakesTheTablesLastCount () {
		// Level 10 gives time 180.
		Assert.Contains("Time: 180\n", PlayLevel(10));
		Assert.Equal("Gangster2(Clone) Gangster4(Clone)", Spawned());
	}
}
