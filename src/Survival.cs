/*
 * Runs an endless survival mode. Once StartDelay has passed, Update spawns a random prefab of the
 * current wave's rank whenever the tracked spawn is gone or released. After the wave's Count
 * spawns it spawns a boss, and the boss's death calls NewWave and NextWave, which advance TekWave
 * and show the wave banner. NextCont drops container prefabs at random intervals outside boss
 * phases.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class Wave
{
	public int MinRank;
	public int MaxRank;
	public int Count;
	public int RevivePrice;
	public bool DeadlyZone;
	public GameObject[] BossList;
	

}

[System.Serializable]
public class RankResp
{
	public int Rank;
	public GameObject[] Resp;
	
}

public class Survival : MonoBehaviour {

	public static Survival Instance;
	public GameObject[] BackGround;
	
	public float StartDelay = 3f;	
	public float BossTimeout = 3f;	
	public UI_Pnl_Wave Wave;
	
	public GameObject ContanerPref;
	
	public float MinContTime;
	public float MaxContTime;
	
	public RankResp[] RespList;
	public Wave[] WaveList;
	
	List<string>log = new List<string>();
	List<GameObject> bosslist = new List<GameObject>();
	GameObject CurentResp;
	int respCount;
	
	
	public float Wave1Time = 1f;
	bool fw = true;
	
	// Use this for initialization
	void Start () 
	{
		Instance = this;
		if (MainGUI.Instance)
		{
			MainGUI.Instance.SetActivMainMenu(false);			
			MainGUI.Instance.Top.gameObject.SetActive(false);						
		}
		if (BackGround.Length > 0)
		{
			Instantiate(BackGround[Random.Range(0,BackGround.Length)]);			
		}
		
	}
	public void OnDestroy()
	{
		Instance = null;
	}
	void NewWave(GameObject go)
	{
		// Pre-increment makes the first boss death announce wave 2; the shown number keeps rising
		// after TekWave stops at the last wave.
		StartCoroutine(NextWave(++shownWave));		
	}	
	public int TekWave;
	int shownWave = 1;
	int idx;
		
	IEnumerator NextWave(int Ww)
	{
		TekWave ++;		
		// With three waves TekWave goes 1, 2, then 3 is pulled back to 2, so the last wave
		// repeats.
		if (TekWave == WaveList.Length)
		{
			TekWave --;
		}
		StageEnviroment.Current.ReviveEnable = ! WaveList[TekWave].DeadlyZone;
		yield return new WaitForSeconds(2);
		if (WaveList[TekWave].DeadlyZone)
		{
			dzn ++;
			Wave.Title.text = "Deadly zone " + dzn;
		}
		else
		{
			
		Wave.Title.text = "Wave " + Ww;
		}
		// Spawns a copy of the panel carrying the new title.
		Instantiate(Wave.gameObject);
	}
	
		
	int TekResp;
	float t;
	bool bossResp;
	float bosstt;
	int dzn;
	// Update is called once per frame
	public void Update () 
	{
		t+=Time.deltaTime;
		// Runs once, starting the first banner and the container loop after Wave1Time, independent
		// of StartDelay.
		if (fw)
		{
			if(t > Wave1Time)
			{				
			StartCoroutine(NextWave(1));			
			StartCoroutine(NextCont());
				fw = false;
			}
		}
		if (t < StartDelay) return;
		// A destroyed spawn compares equal to null, so this fires when it dies or when its
		// reference was released.
		if (!CurentResp)
		{
			if (bossResp)
			{
				// After a boss is gone, BossTimeout seconds pass before spawning resumes.
				if (bosstt < BossTimeout)
				{
					bosstt += Time.deltaTime;
					return;
				}
			}
			bossResp = false;
			TekResp ++;
			// Integer Random.Range excludes the upper bound, so MinRank 2 and MaxRank 3 yield 2 or
			// 3.
			int RespRank = Random.Range(WaveList[TekWave].MinRank,WaveList[TekWave].MaxRank+1);
			// With Count 5, spawns 1 to 5 are regular and the sixth is the boss.
			if (TekResp > WaveList[TekWave].Count)			
			{
				TekResp = 0;
			
				bossResp = true;
				bosstt = 0;
				
				GameObject boss = WaveList[TekWave].BossList[Random.Range(0,WaveList[TekWave].BossList.Length)];
				// Skips the last three bosses used while BossList holds a boss outside that set;
				// otherwise the drawn boss stays.
				while (bosslist.Contains(boss) && System.Array.Exists(WaveList[TekWave].BossList, b => !bosslist.Contains(b))) 
				{
					boss = WaveList[TekWave].BossList[Random.Range(0,WaveList[TekWave].BossList.Length)];
				}
				
				bosslist.Add(boss);
				
				if (bosslist.Count > 3)
				{
					bosslist.Remove( bosslist[0]);
				}
			
				CurentResp = (GameObject)Instantiate(boss);
				CurentResp.GetComponent<BossSurvival>().Rank = RespRank;
				NPCControl npc = CurentResp.GetComponent<NPCControl>();
				npc.Rank = RespRank;
				npc.OnDie += new OnDie(NewWave);
			}
			else						
			{
				// Ranks index RespList from 1, so rank 2 draws from RespList[1].
				CurentResp = (GameObject)Instantiate(RespList[RespRank-1].Resp[Random.Range(0,RespList[RespRank-1].Resp.Length)]);
				log.Add(CurentResp.name.Replace("(Clone)",string.Empty) + " - " + StageEnviroment.Time.ToString("F2"));
					
				if (log.Count > 4)
				{
					log.Remove(log[0]);
				}
				
						Respawn r = CurentResp.GetComponent<Respawn>();
				if (r)
				{
					r.Rank = RespRank;
					// The slot is released after SurvivalTime even if the spawn lives on; the
					// coroutine runs on the spawn, so it stops if the spawn is destroyed first.
					if (r.SurvivalTime > 0)
					{					  
					  	r.StartCoroutine(NextResp(r.SurvivalTime));
					}
					// Zero releases the slot at once; a negative time waits for the spawn's
					// destruction.
					if (r.SurvivalTime == 0 )
					{
						CurentResp = null;
					}
				}
			}
		}
	}
	
	IEnumerator NextResp(float survivalTime)
	{
		yield return new WaitForSeconds(survivalTime);
		CurentResp = null;		
	}
	
	IEnumerator NextCont ()
	{
		while(true)
		{
			// Checked only before each wait, so a boss appearing mid-wait does not stop the next
			// container.
			while(bossResp) { yield return null;}
			yield return new WaitForSeconds(Random.Range(MinContTime,MaxContTime));
			Instantiate(ContanerPref);
			
		}
	}
	
	void OnGUI()
	{
	}
	
	void logWin(int id)
	{
		int i = 0;
		foreach(string s in log)
		{
			GUI.Label(new Rect(3,15+i,180,18),s);
			i += 18;
		}
			
			
	}
		
}
