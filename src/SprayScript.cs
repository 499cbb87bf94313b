/*
 * Starts with s1 shown and s2 hidden; from 0.1 s on, each frame's queued t1 swaps them.
 */
using UnityEngine;

public class SprayScript : MonoBehaviour
{
	public GameObject s1, s2;
	public SprayScript()
	{
	}
	private void Start()
	{
		this.s1.SetActive(true);
		this.s2.SetActive(false);
	}
	private void Update()
	{
		base.Invoke("t1", 0.1f);
	}
	private void t1()
	{
		this.s1.SetActive(false);
		this.s2.SetActive(true);
	}
}
