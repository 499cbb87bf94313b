/*
 * Drives a repeating tick counter for the right-side tyre scene. Update advances the static
 * Seconds each time the accumulator at reaches 1. It then picks a band of Seconds that sets the
 * arrows, tyre sprites, Green/Red markers, text colour, both audio sources and
 * L3CarInflatorTransform.TyreR_Air_Check. Reaching 59 resets the count to 0, so the cycle repeats.
 * Start turns timestop on, and no tick happens while timestop is false.
 */
using UnityEngine;
using UnityEngine.UI;

public class L3CarTyreTimerR : MonoBehaviour
{
	public GameObject ArrowR1,ArrowR2,ArrowR3,ArrowR4,Warning,TyreR1,TyreR2,TyreR3,TyreR4,CarInfilator,Green,Red;

	public Text TimeR;

	public Color newColor1,newColor2;

	/// <summary>
	/// Static, so every instance shares it and it keeps its value across scene loads; Start does
	/// not reset it.
	/// </summary>
	public static int Seconds;

	public float at;

	float differences;

	public static bool TyreR_Air;

	bool OnlyOnce;

	public static bool timestop=false;
	void Start () 
	{
		TyreR_Air = true;
		OnlyOnce = true;
		GetComponent<AudioSource>().enabled = false;
		Time.timeScale = 1f;
		timestop = true;
	}

	void Update () 
	{ 


		// At 60 fps at grows by about 0.133 per frame and first reaches 1 on the eighth frame, so
		// Seconds advances about 7.5 times per real second; resetting at to 0 drops the overshoot.
		at += 8f * Time.deltaTime;
		if (at >= 1) 
		{
			if (timestop == true) 
			{
				// The text shows Seconds from before this tick's increment; while timestop is
				// false, at keeps growing and Seconds stays put.
				TimeR.text = formateTime();
				Seconds++;
				at = 0;
			}

		}


		// The bands share their end values and the else-if order settles them: 30 lands here, 36
		// in the second band and 40 in the third.
		if (Seconds >= 0 && Seconds <= 30) 
		{
			ArrowR1.SetActive (true);
			ArrowR2.SetActive (true);
			ArrowR3.SetActive (true);
			ArrowR4.SetActive (true);

			TyreR_Air = true;
			if (TyreR_Air == true) 
			{
				L3CarInflatorTransform.TyreR_Air_Check = false;
			}

			TimeR.color=Color.black;
			Green.SetActive (false);
			Red.SetActive (false);

		}
		else if (Seconds >= 30 && Seconds <= 36) 
		{
			// Seconds 31 to 36 hides the arrows and tyre sprites, shows Green, colours the text
			// green and sets the inflator check to true.
			Warning.GetComponent<AudioSource> ().enabled = false;

			TyreR_Air = true;

			ArrowR1.SetActive (false);
			ArrowR2.SetActive (false);
			ArrowR3.SetActive (false);
			ArrowR4.SetActive (false);

			GetComponent<AudioSource>().enabled = false;

			if (TyreR_Air == true) 
			{
				L3CarInflatorTransform.TyreR_Air_Check = true;
			}

			TimeR.color=Color.green;
			TyreR1.GetComponent <SpriteRenderer> ().enabled = false;
			TyreR2.GetComponent <SpriteRenderer> ().enabled = false;
			TyreR3.GetComponent <SpriteRenderer> ().enabled = false;
			TyreR4.GetComponent <SpriteRenderer> ().enabled = false;
			Green.SetActive (true);
			Red.SetActive (false);
		}
		else if (Seconds >= 36 && Seconds <= 40) 
		{
			// Seconds 37 to 40 keeps the green visuals from the previous band and only switches
			// the warning sound on.
			if (TyreR_Air == true) 
			{
				L3CarInflatorTransform.TyreR_Air_Check = true;
			}
			Warning.GetComponent<AudioSource>().enabled=true;
		}
		else if (Seconds >= 40 && Seconds <= 60) 
		{
			// Seconds 41 to 60 restores the arrows and tyre sprites, shows Red and enables this
			// object's own audio source.
			Warning.GetComponent<AudioSource> ().enabled = false;
			TyreR_Air = true;
			ArrowR1.SetActive (true);
			ArrowR2.SetActive (true);
			ArrowR3.SetActive (true);
			ArrowR4.SetActive (true);

			GetComponent<AudioSource>().enabled = true;

			if (TyreR_Air == true) 
			{
				L3CarInflatorTransform.TyreR_Air_Check = false;
			}


				TimeR.color=Color.red;
				TyreR1.GetComponent <SpriteRenderer> ().enabled = true;
				TyreR2.GetComponent <SpriteRenderer> ().enabled = true;
				TyreR3.GetComponent <SpriteRenderer> ().enabled = true;
				TyreR4.GetComponent <SpriteRenderer> ().enabled = true;
				Green.SetActive (false);
				Red.SetActive (true);
		}

		// This check runs after the band chain in the same frame, so at 59 the red band is applied
		// first and then overridden here; the next tick then displays 00.
		if (Seconds >= 59) 
		{
			Warning.GetComponent<AudioSource> ().enabled = false;
			GetComponent<AudioSource>().enabled = false;
			TyreR_Air = true;
			ArrowR1.SetActive (true);
			ArrowR2.SetActive (true);
			ArrowR3.SetActive (true);
			ArrowR4.SetActive (true);

			if (TyreR_Air == true) 
			{
				L3CarInflatorTransform.TyreR_Air_Check = false;
			}
			Seconds=0;
		}

	}

	 string formateTime()
	{
		
		int mins = Seconds / 60;
		// Only the seconds part is returned, padded to two digits: 7 gives "07" and 59 gives "59".
		return (Seconds % 60).ToString ("D2");
	}


}
