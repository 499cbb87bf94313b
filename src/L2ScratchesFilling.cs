/*
 * Welds one scratch when an object tagged "Welding" enters this trigger. The dummy welder and
 * animation play, the effect shows at 0.8 s, and at 1.8 s t1 ends L2WeldingGunTransform's drag and
 * returns the welder to a fixed pose.
 */
using UnityEngine;

public class L2ScratchesFilling : MonoBehaviour {

	public GameObject Arrow;
	public GameObject WelderDummy;
	public GameObject WelderEffect;
	public GameObject Welder;
	public Transform WelderPosition;

	private bool Once;

	void Start()
	{
		Once=true;
		PlayerPrefs.DeleteKey("WelderCheck");
	}

	void OnTriggerEnter2D(Collider2D col)
	{
		if(col.gameObject.tag=="Welding")
		{	
			Arrow.SetActive(false);
			WelderDummy.SetActive(true);
			Welder.SetActive(false);
			GetComponent<Animator>().enabled=true;

			if(Once)
			{
				// Start deletes this key, so the count begins at 0 on each load. Once keeps this
				// instance from adding more than 1.
				PlayerPrefs.SetInt("WelderCheck",PlayerPrefs.GetInt("WelderCheck")+1);
				Once=false;
			}
			// Turning off the collider stops later contacts from restarting the weld.
			GetComponent<PolygonCollider2D>().enabled=false;
			Invoke("t1",1.8f);
			Invoke("t2",0.8f);
		}
	}

	void t2()
	{
		WelderEffect.SetActive(true);
	}

	void t1()
	{
		L2WeldingGunTransform.dragging = false;
		WelderDummy.SetActive(false);
		WelderEffect.SetActive(false);
		WelderPosition.transform.position=new Vector3(-683.52f,897.2f,-17.88257f);
		WelderPosition.localEulerAngles=new Vector3(0,180,0);
		Welder.SetActive(true);
	}

	void Update () {
	
	}
}
