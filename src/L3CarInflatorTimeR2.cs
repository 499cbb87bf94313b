/*
 * Runs a repeating 0 to 59 count that drives the right tyres' cycle. Its phases are normal with
 * arrows shown, green with the tyre sprites hidden, warning, and red with an alarm source; after
 * red the count wraps to 0. Each phase writes TyreR_Air_Check in L3CarInflatorTransform2, or in
 * L3CarInflatorTransform during the warning phase. The count has the same speed as the left
 * timer's, but its first phase ends two counts later. Seconds and timestop are static and survive
 * scene reloads.
 */
using UnityEngine;
using UnityEngine.UI;

public class L3CarInflatorTimeR2 : MonoBehaviour 
{
	public GameObject ArrowR1;
	public GameObject ArrowR2;
	public GameObject ArrowR3;
	public GameObject ArrowR4;
	public GameObject Warning;

	public GameObject TyreR1;
	public GameObject TyreR2;
	public GameObject TyreR3;
	public GameObject TyreR4;

	public GameObject CarInfilator;

	public GameObject Green;
	public GameObject Red;

	public Text TimeR;
	public Color newColor1;
	public Color newColor2;

	public static int Seconds;

	public  float at;
	private float differences;

	public static bool TyreR_Air;

	bool OnlyOnce = true;

	/// <summary>
	/// Seconds is left untouched, so the count carries over a scene reload. timeScale is set to 1
	/// because Time.deltaTime, which drives the count, is 0 when timeScale is 0.
	/// </summary>
	void Start () 
	{
		TyreR_Air = true;
		OnlyOnce = true;

		GetComponent<AudioSource>().enabled = false;

		Time.timeScale = 1;
		timestop = true;
	}


	void Update ()
	{
		// at rises by 10 per real second, so one tick comes about every 0.1 s, for example after
		// six or seven frames at 60 fps. Resetting at to 0 discards any overshoot.
		at += 10 * Time.deltaTime;

		if (at >= 1 && timestop == true) 
		{
			// Shows the value before this tick's increment, so the display trails Seconds by one.
			TimeR.text = formateTime ();
			Seconds = Seconds + 1;
			at = 0f;
		}

		// With else-if, the shared end values go to the earlier phase. 32 stays here and 36 stays
		// green, so green covers 33 to 36, warning 37 to 40 and red 41 to 58.
		if (Seconds >= 0 && Seconds <= 32) {
			GetComponent<AudioSource> ().enabled = false;

			ArrowR1.SetActive (true);
			ArrowR2.SetActive (true);
			ArrowR3.SetActive (true);
			ArrowR4.SetActive (true);
			TyreR_Air = true;
			if (TyreR_Air == true) 
			{
				L3CarInflatorTransform2.TyreR_Air_Check = false;
			}

			TimeR.color = Color.black;
			Green.SetActive (false);
			Red.SetActive (false);
		}
		else if (Seconds >= 32 && Seconds <= 36) 
		{
			GetComponent<AudioSource> ().enabled = false;

			TyreR_Air = true;

			ArrowR1.SetActive (false);
			ArrowR2.SetActive (false);
			ArrowR3.SetActive (false);
			ArrowR4.SetActive (false);

			if (TyreR_Air == true) 
			{
				L3CarInflatorTransform2.TyreR_Air_Check = true;
			}

			TimeR.color = Color.green;
			TyreR1.GetComponent <SpriteRenderer> ().enabled = false;
			TyreR2.GetComponent <SpriteRenderer> ().enabled = false;
			TyreR3.GetComponent <SpriteRenderer> ().enabled = false;
			TyreR4.GetComponent <SpriteRenderer> ().enabled = false;
			Green.SetActive (true);
			Red.SetActive (false);
		}
		else if (Seconds >= 36 && Seconds <= 40) 
		{
			// This phase writes to L3CarInflatorTransform, while every other phase here writes to
			// L3CarInflatorTransform2.
			if (TyreR_Air == true) 
			{
				L3CarInflatorTransform.TyreR_Air_Check = true;
			}

			// The warning source is switched on here. The red phase switches it off.
			Warning.GetComponent <AudioSource> ().enabled = true;
		}
		else if (Seconds >= 40 && Seconds <= 60) 
		{
			Warning.GetComponent <AudioSource> ().enabled = false;
			GetComponent<AudioSource> ().enabled = true;
			TyreR_Air = true;
			ArrowR1.SetActive (true);
			ArrowR2.SetActive (true);
			ArrowR3.SetActive (true);
			ArrowR4.SetActive (true);
			if (TyreR_Air == true) 
			{
				L3CarInflatorTransform2.TyreR_Air_Check = false;
			}

			TimeR.color = Color.red;

			TyreR1.GetComponent<SpriteRenderer>().enabled = true;
			TyreR2.GetComponent<SpriteRenderer>().enabled = true;
			TyreR3.GetComponent<SpriteRenderer>().enabled = true;
			TyreR4.GetComponent<SpriteRenderer>().enabled = true;
			Green.SetActive (false);
			Red.SetActive (true);
		}

		// At 59 the red branch has already run in this frame. Its audio is then muted, the arrows
		// are reshown and the count restarts at 0, so 60 is never reached.
		if (Seconds >= 59) 
		{
			GetComponent<AudioSource>().enabled = false;
			TyreR_Air = true;
			ArrowR1.SetActive (true);
			ArrowR2.SetActive (true);
			ArrowR3.SetActive (true);
			ArrowR4.SetActive (true);
			if (TyreR_Air == true) 
			{
				L3CarInflatorTransform2.TyreR_Air_Check = false;
			}
			Seconds = 0;
		}
	}

	/// <summary>
	/// The modulo keeps the display within 00 to 59, and D2 turns 5 into "05".
	/// </summary>
	string formateTime()
	{
		int seconds = Seconds % 60;
		return string.Format("{0:D2}", seconds);
	}

	public static bool timestop = false;
}
