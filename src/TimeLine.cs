/*
 * Plays GameEvents one at a time from the front of EventList. Each fires once its timer has
 * elapsed since the previous event started or, with WaitForDie, since the previous event's object
 * was destroyed. StartEvent instantiates, shows or hides an object, or ends the game, then removes
 * the event and keeps its object as Prev.
 */
using UnityEngine;
using System.Collections.Generic;

public enum GameEventStart{Instantiate,Activate,DeActivate,Finish}

[System.Serializable]
public class GameEvent
{
	public GameObject Go;
	public GameEventStart StartType;
	public float timer;
	public bool WaitForDie;
	
	public float RespCenter = 0;
	public float RespLenght = 0;
	public bool AimToPlayer  = false;
	
}


[AddComponentMenu("Game/Time line")]
public class TimeLine : MonoBehaviour 
{
	
	public string Name;
	public int DistanceBustStart;
	public bool ShowLog;
		
	List<string>log;
	
	public List<GameEvent> EventList = new List<GameEvent>();
	float time;
	
	float totalTime;
	
	[HideInInspector]
	public GameObject Prev;
	
	// Use this for initialization
	void Start () 
	{
		log = new List<string>();		
		
		// The log window stays hidden unless ShowLog is set again after Start.
		ShowLog = false;
		foreach(GameEvent g in EventList)
		{
			// Activate targets start hidden so their event can reveal them.
			if (g.StartType == GameEventStart.Activate)
			{				
				g.Go.SetActive(false);
			}
		
		}
		
	}		
	void OnGUI()
	{
		if (!ShowLog)return;
		
		GUI.Window(1,new Rect(0,0,180,90),logWin,Name);
			
			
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
	
	int count;
	// Update is called once per frame
	void Update () 
	{
		time += Time.deltaTime;
		totalTime+=Time.deltaTime;
		if (EventList.Count == 0)return;
		GameEvent g = EventList[0];
		// While Prev exists time is held at 0, so the timer counts from its destruction.
		if (g.WaitForDie)
		{
			if (Prev != null)
			{
				time = 0;
				return;
			
			}
		}
		if (g.timer <= time)
		{
			
			StartEvent(g);
		}
		
		
	}
	
	GameEvent EndEvent;
	
	void StartEvent(GameEvent g)
	{
		if (g == null)
		return;
		switch(g.StartType)
		{
		case GameEventStart.Instantiate:
		{
			g.Go = (GameObject)Instantiate(g.Go);	
			// count rises with every started event, so X(Clone) spawned fourth becomes X(3).
			g.Go.name = g.Go.name.Replace("(Clone)",string.Empty) + "("+ count +")";
			// Zero leaves a component value unchanged; RespCenter 4 replaces only x, giving (4, y,
			// z).
			if (g.RespCenter != 0 || g.RespLenght != 0)
			{
				CrateBonus cb = g.Go.GetComponent<CrateBonus>();
				if (cb)
				{					
					if (g.RespCenter != 0)
					{
						Vector3 c = cb.RespCenter;
						c.x = g.RespCenter;
						cb.RespCenter = c;
					}
					if (g.RespLenght != 0)
					{
						cb.RespLenght = g.RespLenght;
					}
					if (g.AimToPlayer)
					{
						cb.AimToPlayer = true;
					}
						
				}
				RandomResper rr = g.Go.GetComponent<RandomResper>();
				if (rr)
				{
					if (g.RespCenter != 0)
					{
						Vector3 c = rr.RespCenter;
						c.x = g.RespCenter;
						rr.RespCenter = c;
					}
					if (g.RespLenght != 0)
					{
						rr.RespLenght = g.RespLenght;
					}
					if (g.AimToPlayer)
					{
						rr.AimToPlayer = true;
					}
						
				}
							
				
			}			
		}
			break;	
		case GameEventStart.Activate:
			g.Go.SetActive(true);				
			break;
		case GameEventStart.DeActivate:
			g.Go.SetActive(false);	
			break;
		case GameEventStart.Finish:		
			if (g.Go)
			{
			g.Go = (GameObject)Instantiate(g.Go);
			g.Go.name = g.Go.name.Replace("(Clone)",string.Empty) + "("+ count +")";				
			}
				
			// Finish may spawn its object before ending the game.
			CameraSlider.Instance.GameOver(0);
			break;		
			
		}
		if (g.Go)
		{
			log.Add(g.Go.name + " - " + totalTime.ToString("F2"));
		
			
		}
		count++;
		if (log.Count > 4)
		{
			log.Remove(log[0]);
		}
		
		
		// The next event becomes current and its timer starts from zero.
		EventList.Remove(g);
		Prev = g.Go;
		time = 0;
		
	}
	
	
	
		
}
