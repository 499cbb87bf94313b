/*
 * Runs the right-tyre timer cycle. A tick counter raises the static Seconds value, and Update maps
 * it to one of four phases that toggle the right arrows, tyre sprites, green and red markers, text
 * colour, audio, and the static right-side air-check flags read by the inflator drag scripts.
 * Start enables counting, and the cycle wraps to 0 once Seconds reaches 59.
 */
using UnityEngine;
using UnityEngine.UI;

public class L2CarInflatorTimeR2 : MonoBehaviour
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
    /// <summary>
    /// Static and not reset in Start, so the count resumes from its existing value whenever this
    /// component starts.
    /// </summary>
    public static int Seconds;
    /// <summary>
    /// Grows by 10 per second of scaled time; crossing 1 produces a single Seconds tick and resets
    /// it to 0, discarding any overshoot.
    /// </summary>
    public float at;
    float differences;
    public static bool TyreR_Air = false;
    public static bool timestop = false;
    bool OnlyOnce;




    private void Start()
    {
        TyreR_Air = true;
        OnlyOnce = true;
        gameObject.GetComponent<AudioSource>().enabled = false;

        // A time scale of 1 keeps Time.deltaTime above zero, which the accumulator depends on.
        Time.timeScale = 1;
        // Without timestop set, Seconds never advances and the phase chain stays on whichever
        // range it held.
        timestop = true;



    }
    void Update()
    {
        // At about 40 frames per second this adds about 0.25 per frame, so a tick comes roughly
        // every fourth frame, about ten ticks per second of game time.
        at += 10 * Time.deltaTime;

        if (at >= 1 && timestop)
        {
            // The text is formatted before the increment, so it shows the pre-tick count.
            TimeR.text = formateTime();
            Seconds += 1;
            at = 0;
        }

        // First match wins, so the effective ranges are 0–32, 33–36, 37–40 and 41–60. The green
        // phase here starts two ticks later than the left timer's.
        if (Seconds >= 0 && Seconds <= 32)
        {

            gameObject.GetComponent<AudioSource>().enabled = false;
            ArrowR1.SetActive(true);
            ArrowR2.SetActive(true);
            ArrowR3.SetActive(true);
            ArrowR4.SetActive(true);
            TyreR_Air = true;
            if (TyreR_Air == true)
            {
                L2CarInflatorTransform2.TyreR_Air_Check = false;
            }
            TimeR.color = Color.black;
            Green.SetActive(false);
            Red.SetActive(false);



        }
        else if (Seconds >= 32 && Seconds <= 36)
        {

            gameObject.GetComponent<AudioSource>().enabled = false;
            TyreR_Air = true;
            ArrowR1.SetActive(false);
            ArrowR2.SetActive(false);
            ArrowR3.SetActive(false);
            ArrowR4.SetActive(false);
            if (TyreR_Air == true)
            {
                // This flag is true from 33 to 36. The 37–40 phase does not write it, so it stays
                // true until 41.
                L2CarInflatorTransform2.TyreR_Air_Check = true;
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


            if (TyreR_Air == true)
            {
                // This writes L2CarInflatorTransform's flag, which only this phase sets, and
                // always to true.
                L2CarInflatorTransform.TyreR_Air_Check = true;
            }

            Warning.GetComponent<AudioSource>().enabled = true;

        }
        else if (Seconds >= 40 && Seconds <= 60)
        {
            Warning.GetComponent<AudioSource>().enabled = false;


            // During 41–60 this object's own audio plays and the red marker is shown.
            gameObject.GetComponent<AudioSource>().enabled = true;
            TyreR_Air = true;
            ArrowR1.SetActive(true);
            ArrowR2.SetActive(true);
            ArrowR3.SetActive(true);
            ArrowR4.SetActive(true);
            if (TyreR_Air == true)
            {
                L2CarInflatorTransform2.TyreR_Air_Check = false;
            }
            TimeR.color = Color.red;
            TyreR1.GetComponent<SpriteRenderer>().enabled = true;
            TyreR2.GetComponent<SpriteRenderer>().enabled = true;
            TyreR3.GetComponent<SpriteRenderer>().enabled = true;
            TyreR4.GetComponent<SpriteRenderer>().enabled = true;
            Green.SetActive(false);
            Red.SetActive(true);

        }

        // Checked after the phase chain, so at 59 the red phase runs first and this reset then
        // forces Seconds back to 0 in the same frame.
        if (Seconds >= 59)
        {

            gameObject.GetComponent<AudioSource>().enabled = false;
            TyreR_Air = true;
            ArrowR1.SetActive(true);
            ArrowR2.SetActive(true);
            ArrowR3.SetActive(true);
            ArrowR4.SetActive(true);
            if (TyreR_Air == true)
            {
                L2CarInflatorTransform2.TyreR_Air_Check = false;
            }
            Seconds = 0;
        }
    }
    string formateTime()

    {
        int Minutes = Seconds / 60;
        // Shows Seconds modulo 60 as two digits, so 5 becomes "05".
        return (Seconds % 60).ToString("D2");

    }
}
