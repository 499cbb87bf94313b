/*
 * Wrench target point. A Wrench-tagged collider entering its 2D trigger hides the arrow and
 * wrench, starts P1's Animator and counts the hit in WrenchCheck. t2 at 1.8 s shows the effect; t1
 * at 3 s hides it, ends dragging and restores the wrench.
 */
using UnityEngine;

public class L2WrenchPoint1 : MonoBehaviour
{
	public GameObject Arrow;
	public GameObject P1;
	public GameObject WrenchEffect;
	public GameObject Wrench;
	public Transform WrenchPosition;
	bool Once;
	void Start()
	{
		Once = true;
		PlayerPrefs.DeleteKey ("WrenchCheck");
	}
	void OnTriggerEnter2D (Collider2D col)
	{
		if (col.gameObject.tag == "Wrench") 
		{
			Arrow.SetActive (false);
			Wrench.SetActive (false);
			P1.GetComponent<Animator> ().enabled = true;
			if(Once)
			{
				// Once limits this point to a single increment, so two points hit gives
				// WrenchCheck = 2.
				PlayerPrefs.SetInt("WrenchCheck",PlayerPrefs.GetInt("WrenchCheck")+1);
				Once = false;
			}
			GetComponent<PolygonCollider2D> ().enabled = false;
			Invoke ("t1", 3f);
			Invoke ("t2", 1.8f);
		}
	}
	void t2()
	{
		WrenchEffect.SetActive (true);	
	}
	void t1()
	{
		L2WrenchTransform.dragging = false;
		WrenchEffect.SetActive (false);
		WrenchPosition.transform.position = new Vector3 (-683.52f,897.2f,-17.88257f);
		WrenchPosition.localEulerAngles = new Vector3 (0f,180f,0f);
		Wrench.SetActive (true);	
	}
	void Update ()
	{
	}
}
