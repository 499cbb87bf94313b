/*
 * Runs the right-side twin of the tyre-pressure cycle. Each frame Update advances the shared
 * static Seconds and switches four arrows, four tyre sprites, Green/Red, the text colour and two
 * audio sources by phase. Each phase also writes L2CarInflatorTransform.TyreR_Air_Check: false
 * while the arrows show and true from 31 to 40.
 */
using UnityEngine;
using UnityEngine.UI;

public class L2CarTyreTimerR : MonoBehaviour {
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
    public float at ;
    float differences;
    public static bool TyreR_Air;
    bool OnlyOnce;
    public static bool timestop = false;

    // Use this for initialization
    void Start () {
        // Start sets TyreR_Air here; every phase below also assigns it true before using it.
        TyreR_Air = true;
        OnlyOnce = true;
        GetComponent<AudioSource>().enabled = false;
        Time.timeScale = 1;
        timestop = true;   
	}
	
	// Update is called once per frame
	void Update () {
        
        // Eight units per scaled second against a threshold of 1 gives about eight ticks per
        // second. At 30 fps each frame adds about 0.267, so the fourth frame ticks and any excess
        // over 1 is dropped.
        at += 8 * Time.deltaTime;
        if(at >= 1 && timestop==true)
        {
            // The displayed number lags the counter by one, because formateTime runs before the
            // increment.
            TimeR.text = formateTime();
            Seconds++;
            at = 0;
        }

        // A value of 30 satisfies two ranges and lands here, because the first matching branch
        // wins; the same holds for 36 and 40.
        if (Seconds>=0 && Seconds <= 30)
        {
            ArrowR1.SetActive(true);
            ArrowR2.SetActive(true);
            ArrowR3.SetActive(true);
            ArrowR4.SetActive(true);
            TyreR_Air = true;
            if(TyreR_Air)
            {
                L2CarInflatorTransform.TyreR_Air_Check = false;
            }   
            TimeR.color = Color.black;
            Green.SetActive(false);
            Red.SetActive(false);
        }
        else if(Seconds >= 30 && Seconds <= 36)
        {
            Warning.GetComponent<AudioSource>().enabled = false;
            TyreR_Air = true;
            ArrowR1.SetActive(false);
            ArrowR2.SetActive(false);
            ArrowR3.SetActive(false);
            ArrowR4.SetActive(false);
            GetComponent<AudioSource>().enabled = false;
            if (TyreR_Air)
            {
                L2CarInflatorTransform.TyreR_Air_Check = true;
            }
            TimeR.color = Color.green;
            TyreR1.GetComponent<SpriteRenderer>().enabled = false;
            TyreR2.GetComponent<SpriteRenderer>().enabled = false;
            TyreR3.GetComponent<SpriteRenderer>().enabled = false;
            TyreR4.GetComponent<SpriteRenderer>().enabled = false;
            Green.SetActive(true);
            Red.SetActive(false);
        }
        else if(Seconds >= 36 && Seconds <= 40)
        {
            if (TyreR_Air)
            {
                L2CarInflatorTransform.TyreR_Air_Check = true;
            }

            Warning.GetComponent<AudioSource>().enabled = true;
        }
        else if (Seconds >= 40 && Seconds <= 60)
        {
            Warning.GetComponent<AudioSource>().enabled = false;
            TyreR_Air = true;
            ArrowR1.SetActive(true);
            ArrowR2.SetActive(true);
            ArrowR3.SetActive(true);
            ArrowR4.SetActive(true);
            GetComponent<AudioSource>().enabled = true;
            if (TyreR_Air)
            {
                L2CarInflatorTransform.TyreR_Air_Check = false;
            }
            TimeR.color = Color.red;
            TyreR1.GetComponent<SpriteRenderer>().enabled = true;
            TyreR2.GetComponent<SpriteRenderer>().enabled = true;
            TyreR3.GetComponent<SpriteRenderer>().enabled = true;
            TyreR4.GetComponent<SpriteRenderer>().enabled = true;
            Green.SetActive(false);
            Red.SetActive(true);
        }
        // This check follows the chain, so the red branch runs once at 59 and the counter is reset
        // to 0 in the same frame.
        if(Seconds >= 59)
        {
            Warning.GetComponent<AudioSource>().enabled = false;
            GetComponent<AudioSource>().enabled = false;
            TyreR_Air = true;
            ArrowR1.SetActive(true);
            ArrowR2.SetActive(true);
            ArrowR3.SetActive(true);
            ArrowR4.SetActive(true);
            if (TyreR_Air)
            {
                L2CarInflatorTransform.TyreR_Air_Check = false;
            }
            Seconds = 0;
        }

    }

    string formateTime()
    {
        // The value stays in 0–59 after the reset; "D2" pads it, so 3 shows as "03".
        return (Seconds % 60).ToString("D2");
    }


}
