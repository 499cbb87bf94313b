/*
 * Runs a repeating 0 to 59 count that drives the left tyres' cycle. The phases are normal with
 * arrows shown, green with the tyre sprites hidden, warning with the Warning source on, and red
 * with this object's own source on; after red the count wraps to 0. Each phase writes
 * TyreL_Air_Check in L3CarInflatorTransform2, or in L3CarInflatorTransform during the warning
 * phase, for those classes to read. Seconds and timestop are static, so they are shared by all
 * instances and keep their values when the scene reloads.
 */
using UnityEngine;
using UnityEngine.UI;

public class L3CarInflatorTimeL2 : MonoBehaviour 
{
	public GameObject ArrowL1;
	public GameObject ArrowL2;
	public GameObject ArrowL3;
	public GameObject ArrowL4;
	public GameObject Warning;

	public GameObject TyreL1;
	public GameObject TyreL2;
	public GameObject TyreL3;
	public GameObject TyreL4;

	public GameObject CarInfilator;

	public GameObject Green;
	public GameObject Red;

	public Text TimeL;
	public Color newColor1;
	public Color newColor2;

	public static int Seconds;

	public  float at;
	private float differences;

	public static bool TyreL_Air;

	bool OnlyOnce = true;

	/// <summary>
	/// Seconds is not reset here, so a reloaded scene resumes the count where it stopped. timeScale
	/// is forced to 1 because at 0 Time.deltaTime stays 0 and the count would freeze.
	/// </summary>
	void Start () 
	{
		GetComponent<AudioSource>().enabled = false;

		OnlyOnce = true;

		Time.timeScale = 1;
		timestop = true;
	}


	void Update ()
	{
		// at gains 10 per real second, so it reaches 1 about every 0.1 s. At 60 fps each frame
		// adds about 0.167, so a tick comes on the sixth or seventh frame, and a full 60-count
		// cycle lasts roughly 6 s. While timestop is false, at keeps growing and ticks on the
		// first frame it becomes true.
		at += 10 * Time.deltaTime;

		if (at >= 1 && timestop == true) 
		{
			// The text is set before the increment, so it shows the value from the previous tick.
			TimeL.text = formateTime ();
			Seconds = Seconds + 1;
			at = 0;
		}

		// The ranges share their end values, but else-if lets the first match win. 30 belongs here
		// and 36 to the green phase, so green covers 31 to 36, warning 37 to 40 and red 41 to 58.
		// The tyre sprites hidden in green stay hidden through warning, because that phase leaves
		// them untouched.
		if (Seconds >= 0 && Seconds <= 30) {
			GetComponent<AudioSource> ().enabled = false;
			TimeL.color = Color.black;
			Green.SetActive (false);
			Red.SetActive (false);
			TyreL_Air = true;
			ArrowL1.SetActive (true);
			ArrowL2.SetActive (true);
			ArrowL3.SetActive (true);
			ArrowL4.SetActive (true);

			if (TyreL_Air == true) 
			{
				L3CarInflatorTransform2.TyreL_Air_Check = false;
			}
		}

		else if (Seconds >= 30 && Seconds <= 36)
		{
			GetComponent<AudioSource> ().enabled = false;

			ArrowL1.SetActive (false);
			ArrowL2.SetActive (false);
			ArrowL3.SetActive (false);
			ArrowL4.SetActive (false);

			TimeL.color = Color.green;

			TyreL1.GetComponent <SpriteRenderer> ().enabled = false;
			TyreL2.GetComponent <SpriteRenderer> ().enabled = false;
			TyreL3.GetComponent <SpriteRenderer> ().enabled = false;
			TyreL4.GetComponent <SpriteRenderer> ().enabled = false;

			Green.SetActive (true);
			Red.SetActive (false);
			TyreL_Air = true;

			if (TyreL_Air == true) 
			{
				L3CarInflatorTransform2.TyreL_Air_Check = true;
			}
		}
		else if (Seconds >= 36 && Seconds <= 40) 
		{
			if (TyreL_Air == true) 
			{
				L3CarInflatorTransform.TyreL_Air_Check = true;
			}
			Warning.GetComponent <AudioSource> ().enabled = true;
		}
		else if (Seconds >= 40 && Seconds <= 60) 
		{
			Warning.GetComponent <AudioSource> ().enabled = false;
			GetComponent<AudioSource> ().enabled = true;
			TyreL_Air = true;
			ArrowL1.SetActive (true);
			ArrowL2.SetActive (true);
			ArrowL3.SetActive (true);
			ArrowL4.SetActive (true);

			if (TyreL_Air == true)
			{
				L3CarInflatorTransform2.TyreL_Air_Check = false;
			}

			TimeL.color = Color.red;

			TyreL1.GetComponent<SpriteRenderer>().enabled = true;
			TyreL2.GetComponent<SpriteRenderer>().enabled = true;
			TyreL3.GetComponent<SpriteRenderer>().enabled = true;
			TyreL4.GetComponent<SpriteRenderer>().enabled = true;

			Green.SetActive (false);
			Red.SetActive (true);
		}

		// At 59 the red branch has already run in this same frame. This block then mutes the
		// source, shows the arrows and resets Seconds to 0, so 60 is never reached.
		if (Seconds >= 59) 
		{
			GetComponent<AudioSource>().enabled = false;
			ArrowL1.SetActive (true);
			ArrowL2.SetActive (true);
			ArrowL3.SetActive (true);
			ArrowL4.SetActive (true);
			TyreL_Air = true;

			if (TyreL_Air == true)
			{
				L3CarInflatorTransform2.TyreL_Air_Check = false;
			}
			Seconds = 0;
		}
	}

	/// <summary>
	/// D2 pads to two digits, for example Seconds 7 gives "07".
	/// </summary>
	string formateTime()
	{
		int seconds = Seconds % 60;
		return string.Format("{0:D2}", seconds);
	}

	public static bool timestop = false;
}
