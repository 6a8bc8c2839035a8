/*
 * Registers itself as GameR.mapManager in Awake and reads the current map index from PlayerPrefs
 * key Map, defaulting to 1.
 */
using UnityEngine;

public class MapRManager : MonoBehaviour {
	public int curMapIndex;
	public MapR[] maps;
	void Awake () {
		GameR.mapManager = this;
		curMapIndex = PlayerPrefs.GetInt("Map", 1);
	}
	public MapR GetMapByIndex (int i) {
		return maps[i];
	}
	public int GetCurMapIndex () {
		return curMapIndex;
	}
}
