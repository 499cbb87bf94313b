/*
 * Counts ticks of a left-tyre timer and, depending on the range the count is in, sets arrows, tyre
 * sprites, the green or red marker, the sounds, the text colour and
 * L3CarInflatorTransform.TyreL_Air_Check. L3CarTyreCheckL enables this component when the inflator
 * enters its trigger and disables it on exit, and Update only runs while the component is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class L3CarTyreTimerL : MonoBehaviour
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
    /// Because the count is static, every instance shares it, and it keeps its value while the
    /// component is disabled, resuming from there.
    /// </summary>
    public static int Seconds;
    public float at;
    private float differences;
    public static bool TyreL_Air;
    public static bool timestop = false;
    private bool OnlyOnce;
    void Start()
    {
        GetComponent<AudioSource>().enabled = false;
        OnlyOnce = true;
        // This sets the global time scale, which affects every scaled timer in the game, not just
        // this one.
        Time.timeScale = 1;
        timestop = true;
    }
    void Update()
    {
        // With a factor of 8, at reaches 1 after about 0.125 s, so the count ticks about 8 times
        // per second. Resetting at to 0 drops any overshoot: at 30 fps at gains about 0.267 per
        // frame, ticks every 4th frame and gives 7.5 ticks per second.
        at += 8 * Time.deltaTime;

        if (at >= 1 & timestop == true)
        {
            // The text shows the count as it was before this increment.
            TimeL.text = formateTime();
            Seconds++;
            at = 0;
        }

        // Because the ranges share their edges, else-if picks the earlier branch: 30 falls here,
        // 36 in the green branch and 40 in the warning branch.
        if (Seconds >= 0 & Seconds <= 30)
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
            if (TyreL_Air == true)
            {
                L3CarInflatorTransform.TyreL_Air_Check = false;
            }

        }
        else if (Seconds >= 30 & Seconds <= 36)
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
            if (TyreL_Air == true)
            {
                L3CarInflatorTransform.TyreL_Air_Check = true;
            }

        }
        else if (Seconds >= 36 & Seconds <= 40)
        {
            // TyreL_Air is not assigned in this branch, so its static value from earlier ranges
            // decides.
            if (TyreL_Air == true)
            {
                L3CarInflatorTransform.TyreL_Air_Check = true;
            }
            Warning.GetComponent<AudioSource>().enabled = true;
        }
        else if (Seconds >= 40 & Seconds <= 60)
        {
            GetComponent<AudioSource>().enabled = true;
            TyreL_Air = true;
            Warning.GetComponent<AudioSource>().enabled = false;
            ArrowL1.SetActive(true);
            ArrowL2.SetActive(true);
            ArrowL3.SetActive(true);
            ArrowL4.SetActive(true);
            if (TyreL_Air == true)
            {
                L3CarInflatorTransform.TyreL_Air_Check = false;
            }
            TimeL.color = Color.red;
            TyreL1.GetComponent<SpriteRenderer>().enabled = true;
            TyreL2.GetComponent<SpriteRenderer>().enabled = true;
            TyreL3.GetComponent<SpriteRenderer>().enabled = true;
            TyreL4.GetComponent<SpriteRenderer>().enabled = true;
            Green.SetActive(false);
            Red.SetActive(true);


        }
        // This is a separate if, so at 59 the red branch runs first and this one then resets the
        // count to 0 in the same frame. Counting up by one from 0 never shows 60.
        if (Seconds >= 59)
        {
            Warning.GetComponent<AudioSource>().enabled = false;
            GetComponent<AudioSource>().enabled = false;
            ArrowL1.SetActive(true);
            ArrowL2.SetActive(true);
            ArrowL3.SetActive(true);
            ArrowL4.SetActive(true);
            TyreL_Air = true;
            if (TyreL_Air == true)
            {
                L3CarInflatorTransform.TyreL_Air_Check = false;
            }
            Seconds = 0;
        }
    }

    private string formateTime()
    {
        int fminuit = Seconds / 60;
        // D2 pads to two digits, so a count of 5 shows as "05".
        return (Seconds % 60).ToString("D2");

    }
}
