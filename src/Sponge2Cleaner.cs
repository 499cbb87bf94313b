/*
 * Shows Sp1 at start; from 0.2 s on, each frame's queued t1 hides Sp1 and shows Sp2.
 */
using UnityEngine;

public class Sponge2Cleaner : MonoBehaviour
{
	public GameObject Sp1, Sp2;
	public Sponge2Cleaner()
	{
	}
	private void Start()
	{
		this.Sp1.SetActive(true);
	}
	private void Update()
	{
		base.Invoke("t1", 0.2f);
	}
	private void t1()
	{
		this.Sp1.SetActive(false);
		this.Sp2.SetActive(true);
	}
}
