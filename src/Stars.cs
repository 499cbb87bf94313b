/*
 * Shows Stars1 at start; from 3 s on, each frame's queued t1 shows both Stars1 and Stars2.
 */
using UnityEngine;

public class Stars : MonoBehaviour
{
	public GameObject Stars1, Stars2;
	public Stars()
	{
	}
	private void Start()
	{
		this.Stars1.SetActive(true);
	}
	private void Update()
	{
		base.Invoke("t1", 3f);
	}
	private void t1()
	{
		this.Stars1.SetActive(true);
		this.Stars2.SetActive(true);
	}
}
