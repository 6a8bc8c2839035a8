/*
 * Spawns the enemy waves for the selected level and keeps per-level counters, time limit and
 * headshots in public static fields. makeGangsters resets these, then calls
 * makeGangstersWaveDefaultMode, which advances the wave number and calls makeGangstersWaveDelay to
 * instantiate enemies at tagged spawn points. Awake must run first, since it sets the static
 * gangsterManagerScript.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Gangster manager. this script should attach to Manager object.
/// </summary>
public class GangsterManagerS : MonoBehaviour {
		
	public Transform[] gangsters;
	private int curWave;
	
	public static GangsterManagerS gangsterManagerScript;
	
	public static int gCountKilled_DefaultMode = 0;
	// Total count of gangster will be made.
	private int[] gCounts = {1, 1, 1, 1, 2, 1, 1, 1, 1, 3};
	
	public static int gCountOneLevel_DefaultMode;
	// Total count of gangster will be made.
	
	public static int gCountOneWave_DefaultMode;
	// gangster count of one wave. 
	
	
	public static float playTime = 0;
	public static float timeLimit;
	public static int headshots;
	public static int curSelectLevel = -1; // 0-max of level
	
	public Transform medical;
	private float makeMedicalTime = 0;
	private bool bMakeMedical = false;
	void Awake()
	{
		gangsterManagerScript = this;
	}
	void Update (){
	}
	
	public void makeGangsters()
	{		
		MapR map = GameR.mapManager.GetMapByIndex(GameR.mapManager.curMapIndex - 1);
		// Levels map onto gCounts cyclically by last digit: level 7 uses index 6, and levels 10,
		// 20 and 30 use index 9, as does level 0. Level -1 gives index -2, which is out of range.
		int gCountInLevel = curSelectLevel % 10;
		if(gCountInLevel == 0) gCountInLevel = 10; //10,20.. should be 10
		gCountKilled_DefaultMode=0;
		// Example: level 5 gives index 4, so this level has 2 gangsters in total.
		gCountOneLevel_DefaultMode=gCounts[gCountInLevel - 1];	
		
		PlayerRManager.player.shootCount=0;
		PlayerRManager.player.shoothited=0;
		
		// Example: 2 gangsters give a limit of 120 seconds.
		timeLimit = 60 * (gCountOneLevel_DefaultMode); // 60 seconds/gangster;
		playTime = Time.time;
		PlayUI.playUIScript.StartShowTime();
		
		curWave = 0;
		headshots = 0;
		
		GangsterS.crossFireState = CrossFireState.NO_CrossFire;
		makeGangstersWaveDefaultMode();
	}
	
	public void makeGangstersWaveDefaultMode()
	{
		// The float overload of Random.Range is used and the result is truncated. Example: level 5
		// gives 1.5, so the result is 1. Level 15 gives 2.5, which is capped to 2, so the result
		// is 1 except when the draw is exactly 2.
		float tempCount = curSelectLevel * 0.1f + 1;
		if(tempCount > gCountOneLevel_DefaultMode)tempCount = gCountOneLevel_DefaultMode;
		GangsterS.fightingGCount =
		(int) Random.Range(1, tempCount);
		curWave++;
		QDT.qdt.ShowRounds(""+curWave);
		
		GameSoundResPlayR.gameSoundResPlayR.PlayNextWave();
		
		makeGangstersWaveDelay();
	}
	
	void makeGangstersWaveDelay()
	{
		// The wave size equals the level total, so makeCount becomes the number not yet killed.
		// Example: a total of 3 with 1 killed gives 2.
		gCountOneWave_DefaultMode=gCountOneLevel_DefaultMode;
		
		int hasGCount = gCountOneLevel_DefaultMode - gCountKilled_DefaultMode;
		int oneWaveCount = gCountOneWave_DefaultMode;
		Debug.Log("gCountOneWave_DefaultMode:"+gCountOneWave_DefaultMode+
			"hasGCount:"+hasGCount+"oneWaveCount:"+oneWaveCount);
		
		int makeCount;
		if(oneWaveCount <= hasGCount)
		{
		 	makeCount = oneWaveCount;
		}
		else
		{
			makeCount=hasGCount;
		}
			
		GameObject[] gPoints = GameObject.FindGameObjectsWithTag("GangstersPoint1");
		// Each point is removed after one try, whether or not it spawned an enemy, so the loop
		// ends when points run out even if makeCount is not reached.
		ArrayList gPointList = new ArrayList();
		for (int i=0;i<gPoints.Length;i++)
		{
			gPointList.Add(gPoints[i]);
		}
		
		int made = 0;
		while (made < makeCount)
		{
			if (gPointList.Count==0)
			{
				break;
			}	
			
			int index = Random.Range (0,gPointList.Count);
			GameObject targetPos = (GameObject)gPointList[index];
			// A point named "SpawnerN" selects gangsters[N-1]. The clone takes the prefab's own
			// position and rotation, not the point's.
			int gIndex = int.Parse (targetPos.name.Replace ("Spawner",""))-1;
			Transform t = gangsters[gIndex];
			if (CheckGangsterPos(t))
			{
				Instantiate (t,t.position,t.rotation);	
				made++;
			}
			gPointList.Remove (targetPos);
		}
	}
	
	private bool CheckGangsterPos(Transform gTran)
	{
		// The player position child is chosen by (level - 1) modulo the map's playerPosCount.
		GameObject player = GameObject.FindGameObjectWithTag("PlayerPosition").transform.FindChild("Map" + GameR.mapManager.GetCurMapIndex()).FindChild("PlayerPos" + (curSelectLevel - 1) % GameR.mapManager.GetMapByIndex(GameR.mapManager.GetCurMapIndex() - 1).playerPosCount).gameObject;
		
		
		if(Vector3.Distance(gTran.position, player.transform.position) < 20)
		{
			return false;
		}
		
		RaycastHit hitGangster;
		// A spawn is accepted when nothing blocks the line or the first hit is tagged "Player". It
		// is rejected within 20 units of the player or when another collider blocks the line.
		if(Physics.Linecast(gTran.position, player.transform.position, out hitGangster))
		{
			if(hitGangster.collider.gameObject.tag != "Player")
			{
				return false;
			}
			Debug.Log("findplayer");
			return true;
		}
		else
		{
			Debug.Log("findplayer tttt");
			return true;
		}
	}
	
	private void clearDieGangsters()
	{
		// Both dead and living gangsters are destroyed.
		GameObject[] objs = GameObject.FindGameObjectsWithTag("GangstersDeath");
		foreach(GameObject tempObj in objs)
		{
			Destroy(tempObj);
		}
		
		objs = GameObject.FindGameObjectsWithTag("Gangsters");
		foreach(GameObject tempObj in objs)
		{
			Destroy(tempObj);
		}
	}
	
	void MakeMedical ()
	{	
	}
}
