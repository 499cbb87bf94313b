/*
 * Shows one of six tower objects, chosen each frame from the L3_2T1 to L3_2T6 flags that
 * L3CarTower_L_2 writes to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class L3CarTowe2PlayerPref : MonoBehaviour
{
    public GameObject Tower1;
    public GameObject Tower2;
    public GameObject Tower3;
    public GameObject Tower4;
    public GameObject Tower5;
    public GameObject Tower6;

    /// <summary>
    /// Polling every frame means a choice made in the picker appears on the next frame without any
    /// direct call between the two classes.
    /// </summary>
    void Update()
    {
         // Keys are checked in order from T1 to T6 and the first equal to 1 wins, so if several
         // were 1 the lowest number would be shown. When none is 1, as on a first run because
         // GetInt returns 0 for a missing key, no branch runs and every tower keeps its scene
         // state.
         if (PlayerPrefs.GetInt("L3_2T1") == 1)
        {
            Tower1.SetActive(true);
            Tower2.SetActive(false);
            Tower3.SetActive(false);
            Tower4.SetActive(false);
            Tower5.SetActive(false);
            Tower6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3_2T2") == 1)
        {
            Tower1.SetActive(false);
            Tower2.SetActive(true);
            Tower3.SetActive(false);
            Tower4.SetActive(false);
            Tower5.SetActive(false);
            Tower6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3_2T3") == 1)
        {
            Tower1.SetActive(false);
            Tower2.SetActive(false);
            Tower3.SetActive(true);
            Tower4.SetActive(false);
            Tower5.SetActive(false);
            Tower6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3_2T4") == 1)
        {
            Tower1.SetActive(false);
            Tower2.SetActive(false);
            Tower3.SetActive(false);
            Tower4.SetActive(true);
            Tower5.SetActive(false);
            Tower6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3_2T5") == 1)
        {
            Tower1.SetActive(false);
            Tower2.SetActive(false);
            Tower3.SetActive(false);
            Tower4.SetActive(false);
            Tower5.SetActive(true);
            Tower6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3_2T6") == 1)
        {
            Tower1.SetActive(false);
            Tower2.SetActive(false);
            Tower3.SetActive(false);
            Tower4.SetActive(false);
            Tower5.SetActive(false);
            Tower6.SetActive(true);
        }
    }
}
