/*
 * Second wrench target point, with the same sequence as L2WrenchPoint1 but driving P2's Animator.
 * On a Wrench-tagged trigger entry it hides the arrow and wrench and adds one to WrenchCheck.
 * After 1.8 s it shows the effect; after 3 s it hides it and returns the wrench to its fixed pose.
 */
using UnityEngine;

public class L2WrenchPoint2 : MonoBehaviour {

	public GameObject Arrow;
	public GameObject P2;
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
			P2.GetComponent<Animator> ().enabled = true;
			if(Once)
			{
				PlayerPrefs.SetInt("WrenchCheck",PlayerPrefs.GetInt("WrenchCheck")+1);
				Once = false;
			}
			// Disabling its own PolygonCollider2D stops that collider from firing further entries,
			// so the timed steps are queued only once.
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
