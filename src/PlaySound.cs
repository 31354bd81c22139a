/*
 * Play starts the AudioSource on the same GameObject, which must have one.
 */
using UnityEngine;

public class PlaySound : MonoBehaviour
{
	public void Play()
	{
		GetComponent<AudioSource>().Play();
	}
}
