/*
 * Drives the left-tyre prompts through a repeating timed cycle. A tick counter advances the static
 * Seconds value, and Update picks one of four phases from it. Each phase switches arrows, tyre
 * sprites, the green and red markers, the timer text colour, audio sources and the static
 * air-check flags that the inflator drag scripts read. Start arms the counter by setting timestop,
 * and once Seconds reaches 59 it wraps to 0 so the phases repeat.
 */
using UnityEngine;
using UnityEngine.UI;

public class L2CarInflatorTimeL2 : MonoBehaviour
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
    /// <summary>
    /// Seconds is static and Start does not reset it, so the count carries on from whatever value
    /// it already holds when this component starts.
    /// </summary>
    public static int Seconds;
    /// <summary>
    /// Accumulates 10 units per second of scaled game time; each time it reaches 1, Seconds gets
    /// one tick.
    /// </summary>
    public float at;
    float differences;
    public static bool TyreL_Air = false;
    public static bool timestop = false;
    bool OnlyOnce;




    private void Start()
    {

        gameObject.GetComponent<AudioSource>().enabled = false;

        OnlyOnce = true;
        // With a time scale of 0, Time.deltaTime would be 0 and the accumulator in Update could
        // never reach 1.
        Time.timeScale = 1;
        // Update only advances Seconds while timestop is true.
        timestop = true;



    }
    void Update()
    {
        // With a frame time of about 0.025 s, at grows by about 0.25 per frame and reaches 1 on
        // the fourth frame. Seconds therefore ticks about ten times per second, and the 0–59 cycle
        // lasts about six seconds.
        at += 10 * Time.deltaTime;
        if (at >= 1 && timestop)
        {
            // The text is formatted before the increment, so it shows the value Seconds had before
            // this tick.
            TimeL.text = formateTime();
            Seconds += 1;
            at = 0;
        }

        // The branches are tested in order and their bounds overlap, so 30, 36 and 40 fall in the
        // earlier phase. The effective ranges are 0–30, 31–36, 37–40 and 41–60.
        if (Seconds >= 0 && Seconds <= 30)
        {


            gameObject.GetComponent<AudioSource>().enabled = false;
            TimeL.color = Color.black;
            Green.SetActive(false);
            Red.SetActive(false);
            TyreL_Air = true;
            ArrowL1.SetActive(true);
            ArrowL2.SetActive(true);
            ArrowL3.SetActive(true);
            ArrowL4.SetActive(true);

            if (TyreL_Air == true)
            {
                // Keeps the left flag on L2CarInflatorTransform2 false, so its InflatorOFF stays
                // false during this phase.
                L2CarInflatorTransform2.TyreL_Air_Check = false;
            }

        }
        else if (Seconds >= 30 && Seconds <= 36)
        {


            gameObject.GetComponent<AudioSource>().enabled = false;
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
            if (TyreL_Air == true)
            {
                // From 31 to 36 this flag is true. The 37–40 phase leaves it untouched, so it
                // stays true until Seconds reaches 41.
                L2CarInflatorTransform2.TyreL_Air_Check = true;
            }

        }
        else if (Seconds >= 36 && Seconds <= 40)
        {


            if (TyreL_Air == true)
            {
                // This phase writes the flag on L2CarInflatorTransform rather than
                // L2CarInflatorTransform2, and turns on the Warning object's audio.
                L2CarInflatorTransform.TyreL_Air_Check = true;
            }
            Warning.GetComponent<AudioSource>().enabled = true;

        }
        else if (Seconds >= 40 && Seconds <= 60)
        {
            Warning.GetComponent<AudioSource>().enabled = false;


            gameObject.GetComponent<AudioSource>().enabled = true;
            TyreL_Air = true;
            ArrowL1.SetActive(true);
            ArrowL2.SetActive(true);
            ArrowL3.SetActive(true);
            ArrowL4.SetActive(true);
            if (TyreL_Air == true)
            {
                L2CarInflatorTransform2.TyreL_Air_Check = false;
            }
            TimeL.color = Color.red;
            TyreL1.GetComponent<SpriteRenderer>().enabled = true;
            TyreL2.GetComponent<SpriteRenderer>().enabled = true;
            TyreL3.GetComponent<SpriteRenderer>().enabled = true;
            TyreL4.GetComponent<SpriteRenderer>().enabled = true;
            Green.SetActive(false);
            Red.SetActive(true);

        }

        // This check runs after the phase chain, so the tick that reaches 59 first runs the 41–60
        // phase and then this reset in the same frame. The text shows 00 only on the following
        // tick.
        if (Seconds >= 59)
        {


            gameObject.GetComponent<AudioSource>().enabled = false;
            ArrowL1.SetActive(true);
            ArrowL2.SetActive(true);
            ArrowL3.SetActive(true);
            ArrowL4.SetActive(true);
            TyreL_Air = true;
            if (TyreL_Air == true)
            {
                L2CarInflatorTransform2.TyreL_Air_Check = false;
            }
            Seconds = 0;
        }

    }
    string formateTime()

    {
        int Minutes = Seconds / 60;
        // Only the remainder modulo 60 is shown, padded to two digits; for example, 7 becomes
        // "07".
        return (Seconds % 60).ToString("D2");

    }
}
