/*
 * Plays one weld when an object tagged "Welding" enters this trigger. A dummy welder and the
 * animation replace the real welder, the effect shows at 0.8 s, and at 1.8 s t1 ends
 * L2WeldingGunTransform2's drag and returns the welder to a fixed pose.
 */
using UnityEngine;

public class L2ScratchesFillChassisRepair1 : MonoBehaviour {

	public GameObject Arrow;
	public GameObject WelderDummy;
	public GameObject WelderEffect;
	public GameObject Welder;
	public Transform WelderPosition;

	private bool Once;

	void Start()
	{
		Once=true;
		PlayerPrefs.DeleteKey("2WelderCheck");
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
				// Each of the three chassis-repair scripts adds 1 here once, so "2WelderCheck"
				// reads 3 after all of them are welded.
				PlayerPrefs.SetInt("2WelderCheck",PlayerPrefs.GetInt("2WelderCheck")+1);
				Once=false;
			}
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
		L2WeldingGunTransform2.dragging = false;
		WelderDummy.SetActive(false);
		WelderEffect.SetActive(false);
		WelderPosition.transform.position=new Vector3(-683.52f,897.2f,-17.88257f);
		WelderPosition.localEulerAngles=new Vector3(0,180,0);
		Welder.SetActive(true);
	}

	void Update () {
	
	}
}
