// Plays Unity's and NGUI's part: builds each scene and clicks its buttons as NGUI would.
using System;
using UnityEngine;

public static class Example {
	public static void Main () {
		MenuScene();
		// Clicks run in order, each starting from the gameState the previous one left; an XSprite
		// number is parsed by the current screen's handler.
		foreach (string button in new[] { "OtherButton", "FightButton", "XSprite2", "BuyButton", "BackButton", "FightButton", "FightButton", "XSprite5" })
			Click(button);
		PlayScene();
		// Only spawned copies carry the tag here, because the templates left the scene and
		// Instantiate copies the template's tag.
		foreach (GameObject g in GameObject.FindGameObjectsWithTag("Gangsters"))
			Console.WriteLine("spawned " + g.name);
		Click("PauseButton");
		Click("BackButton");
	}

	public static void Click (string button) {
		GameObject g = new GameObject(button);
		// Set before BtnClick is added, so it is already in place when AddComponent runs
		// BtnClick's Awake and Start.
		UIButton.current = g.AddComponent<UIButton>();
		g.AddComponent<BtnClick>().OnClick();
		Console.WriteLine(button + " -> " + GameR.gameState);
	}

	public static void MenuScene () {
		GameObject.scene.Clear();
		Application.loadedLevel = 0;
		// Set here because GameR, whose Start sets gameState, is only added in the play scene.
		GameR.gameState = GameState.MENU;
		GameObject g = new GameObject("Menu");
		GameSoundResR sounds = g.AddComponent<GameSoundResR>();
		sounds.buttonClick = new AudioClip { name = "click" };
		sounds.playButtonClick = new AudioClip { name = "play click" };
		sounds.back = new AudioClip { name = "back" };
		g.AddComponent<Menu>();
		g.AddComponent<Store>();
		g.AddComponent<LevelS>();
		g.AddComponent<PlayRateFps1>();
		g.AddComponent<Exit>();
	}

	public static void PlayScene () {
		GameObject.scene.Clear();
		Application.loadedLevel = 1;
		GameObject g = new GameObject("Play");
		GameSoundResPlayR sounds = g.AddComponent<GameSoundResPlayR>();
		sounds.buttonClick = new AudioClip { name = "play scene click" };
		sounds.nextWave = new AudioClip { name = "next wave" };
		g.AddComponent<PauseUI>();
		g.AddComponent<OverUI>();
		g.AddComponent<Resure>();
		GameObject player = Put("Player", "Player", 0, 0);
		player.AddComponent<PlayerRManager>();
		player.AddComponent<Collider>();
		g.AddComponent<PlayUI>().timeLabel = new GameObject("Time").AddComponent<UILabel>();
		g.AddComponent<QDT>().roundsLabel = new GameObject("Round").AddComponent<UILabel>();
		// MapRManager's Awake sets GameR.mapManager, which the loop below reads.
		g.AddComponent<MapRManager>().maps = new[] { g.AddComponent<MapR>(), g.AddComponent<MapR>() };
		foreach (MapR m in GameR.mapManager.maps)
			m.playerPosCount = 1;
		Transform map = new GameObject("Map2").transform;
		map.parent = Put("PlayerPositions", "PlayerPosition", 0, 0).transform;
		new GameObject("PlayerPos0").transform.parent = map;
		// The Wall at (25, 20) sits halfway along the line from the origin to Gangster3 at (50,
		// 40).
		Put("Wall", null, 25, 20).AddComponent<Collider>();
		// These are x, z pairs: i = 1 takes xz[2] and xz[3], placing Gangster2 at (20, 40).
		float[] xz = { 0, 10, 20, 40, 50, 40, -30, 40 };
		Transform[] gangsters = new Transform[4];
		for (int i = 0; i < 4; i++)
		{
			Put("Spawner" + (i + 1), "GangstersPoint1", 0, 0);
			gangsters[i] = Put("Gangster" + (i + 1), "Gangsters", xz[2 * i], xz[2 * i + 1]).transform;
			// Templates stay reachable through the array but leave the scene list, so tag searches
			// skip them.
			GameObject.scene.Remove(gangsters[i].gameObject);
		}
		g.AddComponent<GangsterManagerS>().gangsters = gangsters;
		// Added last because its Start, run inside AddComponent, calls makeGangsters, so the
		// objects above must exist first.
		g.AddComponent<GameR>();
	}

	static GameObject Put (string name, string tag, float x, float z) {
		GameObject o = new GameObject(name) { tag = tag };
		o.transform.position = new Vector3(x, 0, z);
		return o;
	}
}
