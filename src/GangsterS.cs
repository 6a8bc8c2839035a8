/*
 * Shares a cross-fire state and a count of fighting gangsters as statics; the tests read
 * fightingGCount after spawning.
 */
using UnityEngine;

public enum CrossFireState { NO_CrossFire }

public class GangsterS : MonoBehaviour {
	public static CrossFireState crossFireState;
	public static int fightingGCount;
}
