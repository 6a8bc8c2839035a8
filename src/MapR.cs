/*
 * Holds per-map data, the number of player positions; PlayScene sets it to 1.
 */
using UnityEngine;

public class MapR : MonoBehaviour {
	public int playerPosCount;
}
