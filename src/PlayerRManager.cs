/*
 * Publishes the player through a static and keeps its shot and hit counters.
 */
using UnityEngine;

public class PlayerRManager : MonoBehaviour {
	public static PlayerRManager player;
	public int shootCount, shoothited;
	void Awake () {
		player = this;
	}
}
