using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Counts Seconds down once per second while enabled (the dryer is over the car). At zero it sets
/// CarDryTransform.DryOff and hides the panel, once.
/// </summary>
public class DryTimer : MonoBehaviour
{
    public Text TimeR;
    public GameObject DryTimerPannel;
    public int Seconds = 5;

    private bool timestop;
    public float at;
    private bool OnlyOnce;

    void Start()
    {
        OnlyOnce = true;
        // deltaTime is scaled by timeScale, so a timeScale left at 0 would freeze the countdown.
        Time.timeScale = 1;
        timestop = true;
    }

    void Update()
    {
        at += Time.deltaTime;

        if (at >= 1 && timestop)
        {
            // The text is written before the decrement. With Seconds at 5, the first tick shows
            // "00:05".
            TimeR.text = formateTime();
            Seconds--;
            at = 0;
        }

        if (Seconds == 0 && OnlyOnce)
        {
            OnlyOnce = false;
            CarDryTransform.DryOff = true;
            DryTimerPannel.SetActive(false);
        }
    }
    string formateTime()
    {
        // Integer division: 75 seconds gives "01:15".
        int mathSS = Mathf.FloorToInt(Seconds / 60);
        int mathSM = Seconds % 60;
        return mathSS.ToString("D2") + ":" + mathSM.ToString("D2");
    }
}
