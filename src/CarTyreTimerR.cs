/*
 * Runs a repeating 0–59 tick counter for the right tyres and sets the display from its value every
 * frame. Ticks 0–32 show the arrow with a black counter. Ticks 32–36 hide the four tyre sprites
 * and show Green. Ticks 36–40 sound the warning. Ticks 40–59 show the sprites, Red and a red
 * counter with this object's audio on. CarInflatorTransform.TyreR_Air_Check is true only from 32
 * to 40. Seconds and timestop are static and shared by every instance.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarTyreTimerR : MonoBehaviour
{
    public GameObject Arrow;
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
    /// <summary>
    /// Shared by every CarTyreTimerR; it is not reset when the component is disabled, so the cycle
    /// resumes where it stopped.
    /// </summary>
    public static int Seconds;
    /// <summary>
    /// Gains ten per second of scaled time, so one tick is counted roughly every 0.1 s.
    /// </summary>
    public float at;
    float differences;
    public static bool TyreR_Air;
    private bool OnlyOnce;


    void Start ()
    {
        TyreR_Air = true;
        OnlyOnce = true;
        GetComponent<AudioSource>().enabled = false;
        // Resets the global time scale, which also affects deltaTime in this counter and in every
        // other script.
        Time.timeScale = 1;
        timestop = true;
    }
	

	void Update ()
    {
        at += 10f * Time.deltaTime;
        // Ticks advance only while the static timestop is true. The phase chain below still runs
        // every frame and reapplies the state for the current tick.
        if (at >= 1 && timestop)
        {
            // The label is set before the increment, so it shows the tick being left; for example,
            // "12" as Seconds becomes 13.
            TimeR.text = formateTime();
            Seconds += 1;
            at = 0;
        }
        #region Quest1
        // The end points overlap, but the first matching branch wins. Tick 32 stays in this phase,
        // 36 goes to green and 40 goes to warning.
        if (Seconds >= 0 && Seconds <= 32)
        {
            Arrow.SetActive(true);
            TyreR_Air = true;
            if (TyreR_Air == true)
            {

                CarInflatorTransform.TyreR_Air_Check = false;
            }
            TimeR.color = Color.black;
            Green.SetActive(false);
            Red.SetActive(false);
        }
        #endregion

        #region Quest2
        else if (Seconds >= 32 && Seconds <= 36)
        {
            Warning.GetComponent<AudioSource>().enabled = false;
            TyreR_Air = true;
            Arrow.SetActive(false);
            GetComponent<AudioSource>().enabled = false;
            if (TyreR_Air == true)
            {
                CarInflatorTransform.TyreR_Air_Check = true;
            }
            TimeR.color = Color.green;
            TyreR1.GetComponent<SpriteRenderer>().enabled = false;
            TyreR2.GetComponent<SpriteRenderer>().enabled = false;
            TyreR3.GetComponent<SpriteRenderer>().enabled = false;
            TyreR4.GetComponent<SpriteRenderer>().enabled = false;
            Green.SetActive(true);
            Red.SetActive(false);
        }


        else if (Seconds >= 36 && Seconds <= 40)
        {
            // Only the warning sound is switched on here; everything else keeps the green phase's
            // settings.
            if (TyreR_Air == true)
            {

                CarInflatorTransform.TyreR_Air_Check = true;
            }
            Warning.GetComponent<AudioSource>().enabled = true;
        }
        #endregion

        #region Quest3
        else if (Seconds >= 40 && Seconds <= 60)
        {
            Warning.GetComponent<AudioSource>().enabled = false;
            TyreR_Air = true;
            Arrow.SetActive(true);
            GetComponent<AudioSource>().enabled = true;
            if (TyreR_Air == true)
            {

                CarInflatorTransform.TyreR_Air_Check = false;
            }
            TimeR.color = Color.red;
            TyreR1.GetComponent<SpriteRenderer>().enabled = true;
            TyreR2.GetComponent<SpriteRenderer>().enabled = true;
            TyreR3.GetComponent<SpriteRenderer>().enabled = true;
            TyreR4.GetComponent<SpriteRenderer>().enabled = true;
            Green.SetActive(false);
            Red.SetActive(true);
        }

        #endregion
        // Runs after the chain, so at tick 59 the red phase applies first, and then the counter
        // wraps to 0 and TyreR_Air_Check is cleared.
        if (Seconds >= 59)
        {
            Warning.GetComponent<AudioSource>().enabled = false;
            GetComponent<AudioSource>().enabled = false;
            TyreR_Air = true;
            Arrow.SetActive(true);
            if (TyreR_Air == true)
            {

                CarInflatorTransform.TyreR_Air_Check = false;
            }
            Seconds = 0;
        }
    }

    /// <summary>
    /// Formats Seconds as two digits, for example 9 as "09". Because of the wrap at 59, the modulo
    /// leaves values unchanged.
    /// </summary>
    string formateTime()
    {
        int extraTime = Seconds / 60;
        return (Seconds % 60).ToString("D2");

    }
    /// <summary>
    /// Static and set true in Start, so starting any instance lets ticks advance in all of them.
    /// </summary>
    public static bool timestop = false;
}
