/*
 * Handles picking one of six drying options after washing. Every DryN method, and Cross, runs the
 * same steps. It plays a click, hides Hand, and swaps each of four wet overlays for its dried
 * counterpart. It then shows DryTimer, More and Dry, and hides DryPannel. Finally it records the
 * pick as six exclusive PlayerPrefs flags L2D1 to L2D6. L2CarDryPlayerPref reads those flags every
 * frame to show the matching dryer object. The methods differ only in which flag receives the 1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class L2CarDry : MonoBehaviour {

	public AudioClip Click;

	public GameObject Hand;
	/// <summary>
	/// Four pairs of objects: in each pair, every method here hides the first (waterClean) and
	/// shows the second (waterCleanDry).
	/// </summary>
	public GameObject water2Clean1,water2CleanDry1,water2Clean2,water2CleanDry2,water2Clean3,water2CleanDry3,water2Clean4,water2CleanDry4;
	public GameObject DryPannel;
	public GameObject DryTimer;
	public GameObject Dry;
	public GameObject More;
  
	public void Dry1()
	{
		// PlayClipAtPoint plays through a temporary audio source at this position, so the click
		// does not depend on this object staying active.
		AudioSource.PlayClipAtPoint (Click,transform.position);
		
		Hand.SetActive(false);
		water2Clean1.SetActive(false);
		water2CleanDry1.SetActive(true);
		water2Clean2.SetActive(false);
		water2CleanDry2.SetActive(true);
		water2Clean3.SetActive(false);
		water2CleanDry3.SetActive(true);
		water2Clean4.SetActive(false);
		water2CleanDry4.SetActive(true);
		DryTimer.SetActive(true);
		More.SetActive(true);

		// The choice panel is closed after the scene objects are switched, and Dry is then shown
		// so the chosen option can be used.
		DryPannel.SetActive(false);
		Dry.SetActive(true);
		
		// The zeros matter because L2CarDryPlayerPref checks L2D1 first and takes the first flag
		// that is 1. Example: picking Dry2 and then Dry4 without zeroing would leave L2D2 and L2D4
		// both at 1, and Dry2 would still be shown instead of Dry4.
		PlayerPrefs.SetInt ("L2D1",1);
		PlayerPrefs.SetInt ("L2D2",0);
		PlayerPrefs.SetInt ("L2D3",0);
		PlayerPrefs.SetInt ("L2D4",0);
		PlayerPrefs.SetInt ("L2D5",0);
		PlayerPrefs.SetInt ("L2D6",0);

	}
	public void Dry2()
	{
		AudioSource.PlayClipAtPoint (Click,transform.position);
		Hand.SetActive(false);
		water2Clean1.SetActive(false);
		water2CleanDry1.SetActive(true);
		water2Clean2.SetActive(false);
		water2CleanDry2.SetActive(true);
		water2Clean3.SetActive(false);
		water2CleanDry3.SetActive(true);
		water2Clean4.SetActive(false);
		water2CleanDry4.SetActive(true);
		DryTimer.SetActive(true);
		More.SetActive(true);

		DryPannel.SetActive(false);
		Dry.SetActive(true);
		
		PlayerPrefs.SetInt ("L2D1",0);
		// Same pattern as Dry1, with the 1 moved to L2D2; each DryN method writes its own key as
		// 1.
		PlayerPrefs.SetInt ("L2D2",1);
		PlayerPrefs.SetInt ("L2D3",0);
		PlayerPrefs.SetInt ("L2D4",0);
		PlayerPrefs.SetInt ("L2D5",0);
		PlayerPrefs.SetInt ("L2D6",0);

	}
	public void Dry3()
	{
		AudioSource.PlayClipAtPoint (Click,transform.position);
		Hand.SetActive(false);
		water2Clean1.SetActive(false);
		water2CleanDry1.SetActive(true);
		water2Clean2.SetActive(false);
		water2CleanDry2.SetActive(true);
		water2Clean3.SetActive(false);
		water2CleanDry3.SetActive(true);
		water2Clean4.SetActive(false);
		water2CleanDry4.SetActive(true);
		DryTimer.SetActive(true);
		More.SetActive(true);

		DryPannel.SetActive(false);
		Dry.SetActive(true);
		
		PlayerPrefs.SetInt ("L2D1",0);
		PlayerPrefs.SetInt ("L2D2",0);
		PlayerPrefs.SetInt ("L2D3",1);
		PlayerPrefs.SetInt ("L2D4",0);
		PlayerPrefs.SetInt ("L2D5",0);
		PlayerPrefs.SetInt ("L2D6",0);

	}
	public void Dry4()
	{
		AudioSource.PlayClipAtPoint (Click,transform.position);
		
		Hand.SetActive(false);
		water2Clean1.SetActive(false);
		water2CleanDry1.SetActive(true);
		water2Clean2.SetActive(false);
		water2CleanDry2.SetActive(true);
		water2Clean3.SetActive(false);
		water2CleanDry3.SetActive(true);
		water2Clean4.SetActive(false);
		water2CleanDry4.SetActive(true);
		DryTimer.SetActive(true);
		More.SetActive(true);

		DryPannel.SetActive(false);
		Dry.SetActive(true);
		
		PlayerPrefs.SetInt ("L2D1",0);
		PlayerPrefs.SetInt ("L2D2",0);
		PlayerPrefs.SetInt ("L2D3",0);
		PlayerPrefs.SetInt ("L2D4",1);
		PlayerPrefs.SetInt ("L2D5",0);
		PlayerPrefs.SetInt ("L2D6",0);

	}
	public void Dry5()
	{
		AudioSource.PlayClipAtPoint (Click,transform.position);
		Hand.SetActive(false);
		water2Clean1.SetActive(false);
		water2CleanDry1.SetActive(true);
		water2Clean2.SetActive(false);
		water2CleanDry2.SetActive(true);
		water2Clean3.SetActive(false);
		water2CleanDry3.SetActive(true);
		water2Clean4.SetActive(false);
		water2CleanDry4.SetActive(true);
		DryTimer.SetActive(true);
		More.SetActive(true);

		DryPannel.SetActive(false);
		Dry.SetActive(true);
		
		PlayerPrefs.SetInt ("L2D1",0);
		PlayerPrefs.SetInt ("L2D2",0);
		PlayerPrefs.SetInt ("L2D3",0);
		PlayerPrefs.SetInt ("L2D4",0);
		PlayerPrefs.SetInt ("L2D5",1);
		PlayerPrefs.SetInt ("L2D6",0);

	}
	public void Dry6()
	{
		AudioSource.PlayClipAtPoint (Click,transform.position);
		Hand.SetActive(false);
		water2Clean1.SetActive(false);
		water2CleanDry1.SetActive(true);
		water2Clean2.SetActive(false);
		water2CleanDry2.SetActive(true);
		water2Clean3.SetActive(false);
		water2CleanDry3.SetActive(true);
		water2Clean4.SetActive(false);
		water2CleanDry4.SetActive(true);
		DryTimer.SetActive(true);
		More.SetActive(true);

		DryPannel.SetActive(false);
		Dry.SetActive(true);
		
		PlayerPrefs.SetInt ("L2D1",0);
		PlayerPrefs.SetInt ("L2D2",0);
		PlayerPrefs.SetInt ("L2D3",0);
		PlayerPrefs.SetInt ("L2D4",0);
		PlayerPrefs.SetInt ("L2D5",0);
		PlayerPrefs.SetInt ("L2D6",1);

	}
	/// <summary>
	/// Closing the panel runs the full drying sequence and records option 1, so that
	/// L2CarDryPlayerPref still has a flag to show.
	/// </summary>
	public void Cross()
	{


		AudioSource.PlayClipAtPoint (Click,transform.position);
		Hand.SetActive(false);
		water2Clean1.SetActive(false);
		water2CleanDry1.SetActive(true);
		water2Clean2.SetActive(false);
		water2CleanDry2.SetActive(true);
		water2Clean3.SetActive(false);
		water2CleanDry3.SetActive(true);
		water2Clean4.SetActive(false);
		water2CleanDry4.SetActive(true);
		DryTimer.SetActive(true);
		More.SetActive(true);

		DryPannel.SetActive(false);
		Dry.SetActive(true);
		
		// Same values as Dry1, so after Cross the first dryer object is the one displayed.
		PlayerPrefs.SetInt ("L2D1",1);
		PlayerPrefs.SetInt ("L2D2",0);
		PlayerPrefs.SetInt ("L2D3",0);
		PlayerPrefs.SetInt ("L2D4",0);
		PlayerPrefs.SetInt ("L2D5",0);
		PlayerPrefs.SetInt ("L2D6",0);
	}
}
