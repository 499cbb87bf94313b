/*
 * Reveals W1, W2 and W3 one after another at 0.5 s steps, then hides all three 0.5 s later, once
 * per Start.
 */
using UnityEngine;

public class Shiner : MonoBehaviour
{
	public GameObject W1, W2, W3;
	public Shiner()
	{
	}
	private void Start()
	{
		this.W1.SetActive(true);
		base.Invoke("t1", 0.5f);
	}
	private void t1()
	{
		this.W2.SetActive(true);
		base.Invoke("t2", 0.5f);
	}
	private void t2()
	{
		this.W3.SetActive(true);
		base.Invoke("t3", 0.5f);
	}
	private void t3()
	{
		this.W1.SetActive(false);
		this.W2.SetActive(false);
		this.W3.SetActive(false);
	}
}
