/*
 * Runs a repeating 0–59 tick counter for the left tyres and sets the display from its value every
 * frame. Ticks 0–32 show the arrow with a black counter. Ticks 32–36 hide the four tyre sprites
 * and show Green. Ticks 36–40 sound the warning. Ticks 40–59 show the sprites, Red and a red
 * counter, and enable this object's audio. CarInflatorTransform.TyreL_Air_Check is true only from
 * 32 to 40. Seconds and timestop are static, so every instance shares one counter.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarTyreTimerL : MonoBehaviour
{
    public GameObject Arrow;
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
    /// <summary>
    /// Shared by every CarTyreTimerL and kept while the component is disabled, so enabling it again
    /// resumes from the same tick.
    /// </summary>
    public static int Seconds;
    /// <summary>
    /// Grows by ten per second of scaled time; each time it reaches 1 one tick is counted, so a
    /// tick lasts about 0.1 s.
    /// </summary>
    public float at;
    float differences;
    public static bool TyreL_Air;
    private bool OnlyOnce;

	void Start ()
    {
        GetComponent<AudioSource>().enabled = false;
        OnlyOnce = true;
        // Resets the global time scale, which also sets the deltaTime used by this counter and by
        // every other script.
        Time.timeScale = 1;
        timestop = true;
    }
	void Update ()
    {
        at += 10f * Time.deltaTime;
        // Worked example at 60 fps: deltaTime is about 0.0167, so at reaches 1 after about six
        // frames. Seconds then goes up by one and at resets to 0, which discards any overshoot.
        if (at >= 1 && timestop)
        {
            // The label is written before the increment, so when Seconds goes from 7 to 8 the
            // label shows "07".
            TimeL.text = formateTime();
            Seconds += 1;
            at = 0;
        }
        #region Quest1
        // The ranges share their end points, but the else-if chain is tested in order. Tick 32
        // therefore falls in the first phase, 36 in the green phase and 40 in the warning phase.
        if (Seconds >= 0 && Seconds <= 32)
        {
            GetComponent<AudioSource>().enabled = false;
            TimeL.color = Color.black;
            Green.SetActive(false);
            Red.SetActive(false);
            TyreL_Air = true;
            Arrow.SetActive(true);
            if (TyreL_Air == true)
            {

                CarInflatorTransform.TyreL_Air_Check = false;
            }
        }
        #endregion

        #region Quest2
        else if (Seconds >= 32 && Seconds <= 36)
        {
            Warning.GetComponent<AudioSource>().enabled = false;
            GetComponent<AudioSource>().enabled = false;
            Arrow.SetActive(false);
            TimeL.color = Color.green;
            TyreL1.GetComponent<SpriteRenderer>().enabled = false;
            TyreL2.GetComponent<SpriteRenderer>().enabled = false;
            TyreL3.GetComponent<SpriteRenderer>().enabled = false;
            TyreL4.GetComponent<SpriteRenderer>().enabled = false;
            Green.SetActive(true);
            Red.SetActive(false);
            TyreL_Air = true;
            if (TyreL_Air == true)
            {
                CarInflatorTransform.TyreL_Air_Check = true;
            }
        }

        else if (Seconds >= 36 && Seconds <= 40)
        {
            // Only the warning sound changes in this phase; the sprites, counter colour and
            // Green/Red keep what the green phase set.
            if (TyreL_Air == true)
            {

                CarInflatorTransform.TyreL_Air_Check = true;
            }
            Warning.GetComponent<AudioSource>().enabled = true;
        }
        #endregion

        #region Quest3
        else if (Seconds >= 40 && Seconds <= 60)
        {
            GetComponent<AudioSource>().enabled = true;

            TyreL_Air = true;
            Warning.GetComponent<AudioSource>().enabled = false;
            Arrow.SetActive(true);
            if (TyreL_Air == true)
            {
                CarInflatorTransform.TyreL_Air_Check = false;
            }
            TimeL.color = Color.red;
            TyreL1.GetComponent<SpriteRenderer>().enabled = true;
            TyreL2.GetComponent<SpriteRenderer>().enabled = true;
            TyreL3.GetComponent<SpriteRenderer>().enabled = true;
            TyreL4.GetComponent<SpriteRenderer>().enabled = true;
            Green.SetActive(false);
            Red.SetActive(true);
        }

        #endregion
        // This check sits after the chain, so at tick 59 the red phase has already run this frame.
        // The counter then wraps to 0, and the arrow and TyreL_Air_Check are reset.
        if (Seconds >= 59)
        {
            Warning.GetComponent<AudioSource>().enabled = false;
            GetComponent<AudioSource>().enabled = false;
            Arrow.SetActive(true);
            TyreL_Air = true;
            if (TyreL_Air == true)
            {

                CarInflatorTransform.TyreL_Air_Check = false;
            }
            Seconds = 0;
        }
    }

    /// <summary>
    /// Returns Seconds as two digits; for example, 5 becomes "05". Update wraps the counter at 59,
    /// so the value stays within 00–59.
    /// </summary>
    string formateTime()
    {
        int extraTime = Seconds / 60;
        return (Seconds % 60).ToString("D2");

    }
    /// <summary>
    /// Static and set true by Start, so once any instance starts, ticks advance in every instance.
    /// </summary>
    public static bool timestop = false;
}
