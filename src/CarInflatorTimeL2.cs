/*
 * Runs a looping timer for the left side. A counter steps about ten times per second, and its
 * value picks a band that sets the label colour, arrow, tyre sprites, sounds and the
 * TyreL_Air_Check flags read by the inflator scripts. The bands are 0–32 black with the arrow
 * shown, 32–36 green, 36–40 warning sound and 40–59 red. At 59 the counter wraps to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarInflatorTimeL2 : MonoBehaviour {

	public GameObject Warning;
	public GameObject Arrow;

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

	 /// <summary>
	 /// Seconds is static, so every instance shares one count and it keeps its value across scene
	 /// loads. Only the wrap at 59 resets it.
	 /// </summary>
	 public static int Seconds;
     public float at;
     private float differences;
	public static bool TyreL_Air;

	private bool OnlyOnce;


	void Start () 
	{



		GetComponent<AudioSource>().enabled = false;
		OnlyOnce = true;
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
            TimeL.text = formateTime ();

            Seconds ++;

            at = 0f;
        }


	// The band boundaries overlap, but the else-if order settles them: 32 falls in this band, 36
	// in the green band and 40 in the warning band.
	if(Seconds >= 0 && Seconds <= 32)
	{

		GetComponent<AudioSource>().enabled = false;
		TimeL.color = Color.black;
		Green.SetActive (false);
		Red.SetActive (false);
			TyreL_Air = true;
		Arrow.SetActive (true);
		if (TyreL_Air == true) {
			CarInflatorTransform2.TyreL_Air_Check = false;
			
		}

	}
        else if(Seconds >= 32 && Seconds <= 36)
		{

		GetComponent<AudioSource>().enabled = false;	
		Arrow.SetActive (false);
		TimeL.color = Color.green;
		TyreL1.GetComponent<SpriteRenderer>().enabled = false;
		TyreL2.GetComponent<SpriteRenderer>().enabled = false;
		TyreL3.GetComponent<SpriteRenderer>().enabled = false;
		TyreL4.GetComponent<SpriteRenderer>().enabled = false;
		Green.SetActive (true);
		Red.SetActive (false);


			TyreL_Air = true;
			if (TyreL_Air == true) {
				CarInflatorTransform2.TyreL_Air_Check = true;
			}
			
		
		}

		else if(Seconds >= 36 && Seconds <= 40)
		{


			// This band sets the flag on CarInflatorTransform, while the other bands write to
			// CarInflatorTransform2. The CarInflatorTransform2 flag set true in the green band
			// stays true through this band.
			if (TyreL_Air == true) {
				CarInflatorTransform.TyreL_Air_Check = true;

			}


			Warning.GetComponent<AudioSource>().enabled = true;	
		}

		else if(Seconds >= 40 && Seconds <= 60)
		{
		Warning.GetComponent<AudioSource>().enabled = false;

		GetComponent<AudioSource>().enabled = true;	
		TyreL_Air = true;
		Arrow.SetActive (true);
		if (TyreL_Air == true) {
			CarInflatorTransform2.TyreL_Air_Check = false;
			
		}
		TimeL.color = Color.red;
		TyreL1.GetComponent<SpriteRenderer>().enabled = true;
		TyreL2.GetComponent<SpriteRenderer>().enabled = true;
		TyreL3.GetComponent<SpriteRenderer>().enabled = true;
		TyreL4.GetComponent<SpriteRenderer>().enabled = true;
		Green.SetActive (false);
		Red.SetActive (true);
	} 	

		// This check runs after the band logic, so at 59 the red band has already applied before
		// the counter wraps to 0.
		if(Seconds >= 59)
		{
		

			GetComponent<AudioSource>().enabled = false;
			Arrow.SetActive (true);

			TyreL_Air = true;
			if (TyreL_Air == true) {
				CarInflatorTransform2.TyreL_Air_Check = false;
			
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
