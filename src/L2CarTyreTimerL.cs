/*
 * Loops a tyre-pressure cycle for the left side. Update advances the static Seconds counter in
 * quick ticks. Seconds selects one of four phases, and each phase sets the arrows, tyre sprites,
 * Green/Red markers, text colour and two audio sources, and writes
 * L2CarInflatorTransform.TyreL_Air_Check. Because Seconds is static, every instance shares the
 * count, and a scene reload keeps it, since Start does not reset it.
 */
using UnityEngine;
using UnityEngine.UI;

public class L2CarTyreTimerL : MonoBehaviour {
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
    public float at ;
    float differences;
    public static bool TyreL_Air;
    bool OnlyOnce;
    public static bool timestop = false;

    // Use this for initialization
    void Start () {
        GetComponent<AudioSource>().enabled = false;
        OnlyOnce = true;

        // A timeScale of 0 would make deltaTime 0 and freeze the counter, so Start forces 1.
        Time.timeScale = 1;
        timestop = true;   
	}
	
	// Update is called once per frame
	void Update () {
        
        // A tick needs at to reach 1, which takes 1/8 s of scaled time. At 60 fps at grows by
        // about 0.133 per frame, so it ticks on the eighth frame and the reset drops the
        // overshoot. While timestop is false at keeps growing, so the first frame after it turns
        // true ticks at once.
        at += 8 * Time.deltaTime;
        if(at >= 1 && timestop==true)
        {
            TimeL.text = formateTime();
            Seconds++;
            at = 0;
        }

        // Bounds 30, 36 and 40 each appear in two ranges, and the earlier branch wins. The phases
        // are therefore 0–30 black, 31–36 green, 37–40 warning sound only, and 41–59 red with the
        // sprites and own audio back on.
        if (Seconds>=0 && Seconds <= 30)
        {
            GetComponent<AudioSource>().enabled = false;
            TimeL.color = Color.black;
            Green.SetActive(false);
            Red.SetActive(false);
            TyreL_Air = true;
            ArrowL1.SetActive(true);
            ArrowL2.SetActive(true);
            ArrowL3.SetActive(true);
            ArrowL4.SetActive(true);
            if (TyreL_Air)
            {
                L2CarInflatorTransform.TyreL_Air_Check = false;
            }
        }
        else if(Seconds >= 30 && Seconds <= 36)
        {
            Warning.GetComponent<AudioSource>().enabled = false;
            GetComponent<AudioSource>().enabled = false;
            ArrowL1.SetActive(false);
            ArrowL2.SetActive(false);
            ArrowL3.SetActive(false);
            ArrowL4.SetActive(false);
            TimeL.color = Color.green;
            TyreL1.GetComponent<SpriteRenderer>().enabled = false;
            TyreL2.GetComponent<SpriteRenderer>().enabled = false;
            TyreL3.GetComponent<SpriteRenderer>().enabled = false;
            TyreL4.GetComponent<SpriteRenderer>().enabled = false;
            Green.SetActive(true);
            Red.SetActive(false);
            TyreL_Air = true;
            if (TyreL_Air)
            {
                L2CarInflatorTransform.TyreL_Air_Check = true;
            }

        }
        else if(Seconds >= 36 && Seconds <= 40)
        {
            if (TyreL_Air)
            {
                L2CarInflatorTransform.TyreL_Air_Check = true;
            }
            Warning.GetComponent<AudioSource>().enabled = true;
        }
        else if (Seconds >= 40 && Seconds <= 60)
        {
            GetComponent<AudioSource>().enabled = true;
            TyreL_Air = true;
            Warning.GetComponent<AudioSource>().enabled = false;
            ArrowL1.SetActive(true);
            ArrowL2.SetActive(true);
            ArrowL3.SetActive(true);
            ArrowL4.SetActive(true);
            if (TyreL_Air)
            {
                L2CarInflatorTransform.TyreL_Air_Check = false;
            }
            TimeL.color = Color.red;
            TyreL1.GetComponent<SpriteRenderer>().enabled = true;
            TyreL2.GetComponent<SpriteRenderer>().enabled = true;
            TyreL3.GetComponent<SpriteRenderer>().enabled = true;
            TyreL4.GetComponent<SpriteRenderer>().enabled = true;
            Green.SetActive(false);
            Red.SetActive(true);
        }
        // This runs after the red branch in the same frame, so Seconds 59 becomes 0 at once. The
        // text, formatted before each increment, shows at most 58 and then 00.
        if(Seconds >= 59)
        {
            Warning.GetComponent<AudioSource>().enabled = false;
            GetComponent<AudioSource>().enabled = false;
            ArrowL1.SetActive(true);
            ArrowL2.SetActive(true);
            ArrowL3.SetActive(true);
            ArrowL4.SetActive(true);
            TyreL_Air = true;
            if (TyreL_Air)
            {
                L2CarInflatorTransform.TyreL_Air_Check = false;
            }
            Seconds = 0;
        }
    }



    string formateTime()
    {
        // The reset keeps Seconds below 60, so the modulo leaves it unchanged; D2 pads one digit,
        // so 7 becomes "07".
        return (Seconds % 60).ToString("D2");
    }




}
