/*
 * Shows T1 first; from 0.3 s on, each frame's queued call to S swaps to T2.
 */
using UnityEngine;

public class SharsSprite : MonoBehaviour
{
	public GameObject T1, T2;
	public SharsSprite()
	{
	}
	private void Start()
	{
		this.T1.SetActive(true);
	}
	private void Update()
	{
		base.Invoke("S", 0.3f);
	}
	private void S()
	{
		this.T1.SetActive(false);
		this.T2.SetActive(true);
	}
}
