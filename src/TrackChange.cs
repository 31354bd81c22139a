/*
 * Plays each PlaySound in order, one every PlayTime seconds, starting a frame after Start and
 * stopping after the last.
 */
using UnityEngine;
using System.Collections;

public class TrackChange : MonoBehaviour 
{
	public PlaySound[] List;
	public float PlayTime;
	int idx;
	// Use this for initialization
	void Start () 
	{
		StartCoroutine(Change());		
	}
	
	IEnumerator Change ()
	{
		yield return null;
		while (idx < List.Length)
		{
			List[idx].Play();
			idx ++;
			yield return new WaitForSeconds(PlayTime);
		}
	}
}
