/*
 * Runs a looping timer for the right side. A counter steps about ten times per second, and its
 * value picks a band that sets the label colour, arrow, tyre sprites, sounds and the
 * TyreR_Air_Check flags read by the inflator scripts. The bands are 0–32 black with the arrow
 * shown, 32–36 green, 36–40 warning sound and 40–59 red. At 59 the counter wraps to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarInflatorTimeR2 : MonoBehaviour {

	public GameObject Warning;
	public GameObject Arrow;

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

	 /// <summary>
	 /// Seconds is static, so every instance shares one count and it keeps its value across scene
	 /// loads. Only the wrap at 59 resets it.
	 /// </summary>
	 public static int Seconds;
     public float at;
     private float differences;
	public static bool TyreR_Air;

	private bool OnlyOnce;


	void Start () 
	{

	TyreR_Air = true;
	OnlyOnce = true;
		GetComponent<AudioSource>().enabled = false;
		// Restores normal time scale so that Time.deltaTime advances the timer, and setting
		// timestop to true lets the counter run.
		Time.timeScale = 1;
		timestop = true;

	}

	

	 void Update()
    {
  
  		// at gains 10 per second of game time, so it crosses 1 about every 0.1 s. At 60 fps it
  		// grows about 0.167 per frame, so Seconds ticks every 6 frames. The label shows Seconds %
  		// 60 before the increment, so 7 shows as 07.
  		at += 10 * Time.deltaTime;
        if (at >= 1 && timestop)
        {
            TimeR.text = formateTime ();

            Seconds++;

            at = 0f;
        }

		// The band boundaries overlap, but the else-if order settles them: 32 falls in this band,
		// 36 in the green band and 40 in the warning band.
		if(Seconds >= 0 && Seconds <= 32)
		{

		GetComponent<AudioSource>().enabled = false;

		Arrow.SetActive (true);
			TyreR_Air = true;
			if (TyreR_Air == true) {
				CarInflatorTransform2.TyreR_Air_Check = false;
			
			}

		TimeR.color = Color.black;
		Green.SetActive (false);
		Red.SetActive (false);
        }
        else if(Seconds >= 32 && Seconds <= 36)
		{


		GetComponent<AudioSource>().enabled = false;
			TyreR_Air = true;
		Arrow.SetActive (false);
			if (TyreR_Air == true) {
				CarInflatorTransform2.TyreR_Air_Check = true;
			
			}
		TimeR.color = Color.green;
		TyreR1.GetComponent<SpriteRenderer>().enabled = false;
		TyreR2.GetComponent<SpriteRenderer>().enabled = false;
		TyreR3.GetComponent<SpriteRenderer>().enabled = false;
		TyreR4.GetComponent<SpriteRenderer>().enabled = false;
		Green.SetActive (true);
		Red.SetActive (false);

		
		}

		else if(Seconds >= 36 && Seconds <= 40)
		{


			// This band sets the flag on CarInflatorTransform, while the other bands write to
			// CarInflatorTransform2. The CarInflatorTransform2 flag set true in the green band
			// stays true through this band.
			if (TyreR_Air == true) {
				CarInflatorTransform.TyreR_Air_Check = true;
			
			}


			Warning.GetComponent<AudioSource>().enabled = true;	
		}

		else if(Seconds >= 40 && Seconds <= 60)
		{
		Warning.GetComponent<AudioSource>().enabled = false;

		GetComponent<AudioSource>().enabled = true;	
		TyreR_Air = true;
		Arrow.SetActive (true);
			if (TyreR_Air == true) {
				CarInflatorTransform2.TyreR_Air_Check = false;
			
			}
		TimeR.color = Color.red;
		TyreR1.GetComponent<SpriteRenderer>().enabled = true;
		TyreR2.GetComponent<SpriteRenderer>().enabled = true;
		TyreR3.GetComponent<SpriteRenderer>().enabled = true;
		TyreR4.GetComponent<SpriteRenderer>().enabled = true;
		Green.SetActive (false);
		Red.SetActive (true);
		} 	

		// This check runs after the band logic, so at 59 the red band has already applied before
		// the counter wraps to 0.
		if(Seconds >= 59)
		{
		

			GetComponent<AudioSource>().enabled = false;
			TyreR_Air = true;
	
			Arrow.SetActive (true);
			if (TyreR_Air == true) {
				CarInflatorTransform2.TyreR_Air_Check = false;
			
			}
			Seconds = 0;

		}

    }



	  string formateTime()
  {
    int iSeconds = Seconds % 60;
    string sSeconds = iSeconds.ToString("D2");
    
    return sSeconds;
  }

public static bool timestop = false;
 

}
