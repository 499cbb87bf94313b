/*
 * Hides Car1 and shows Car2, starting 1.63 seconds after updates begin.
 */
using UnityEngine;

public class CarONOFFScript : MonoBehaviour {

	public GameObject Car1;
	public GameObject Car2;

 
	void Update ()
	{
		
		Invoke ("t1", 1.63f);
	}

	void t1()
	{
		Car1.SetActive (false);
		Car2.SetActive (true);
	}
}
