/*
 * Same tower picker as L3CarTower but without the click sound, storing the choice under keys
 * L3_2T1 to L3_2T6. L3CarTowe2PlayerPref polls those keys every frame and shows the matching
 * tower, so a button here takes effect on the next frame. Each handler hides the panel, shows
 * Tower, Stars and More, and sets one key to 1 and the rest to 0.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class L3CarTower_L_2 : MonoBehaviour
{


    public GameObject Hand;
    public GameObject TowerPannel;
    public GameObject Tower;
    public GameObject More;
    public GameObject Stars;

    /// <summary>
    /// Writing all six keys each time keeps the set one-hot. A stale 1 on a lower-numbered key
    /// would override this choice in L3CarTowe2PlayerPref, which takes the first key equal to 1.
    /// </summary>
    public void Tower1()
    {

        Hand.SetActive(false);
        Stars.SetActive(true);
        More.SetActive(true);
        TowerPannel.SetActive(false);
        Tower.SetActive(true);
        PlayerPrefs.SetInt("L3_2T1", 1);
        PlayerPrefs.SetInt("L3_2T2", 0);
        PlayerPrefs.SetInt("L3_2T3", 0);
        PlayerPrefs.SetInt("L3_2T4", 0);
        PlayerPrefs.SetInt("L3_2T5", 0);
        PlayerPrefs.SetInt("L3_2T6", 0);
    
    }
    public void Tower2()
    {

        Hand.SetActive(false);
        Stars.SetActive(true);
        More.SetActive(true);
        TowerPannel.SetActive(false);
        Tower.SetActive(true);
        PlayerPrefs.SetInt("L3_2T1", 0);
        PlayerPrefs.SetInt("L3_2T2", 1);
        PlayerPrefs.SetInt("L3_2T3", 0);
        PlayerPrefs.SetInt("L3_2T4", 0);
        PlayerPrefs.SetInt("L3_2T5", 0);
        PlayerPrefs.SetInt("L3_2T6", 0);

    }
    public void Tower3()
    {

        Hand.SetActive(false);
        Stars.SetActive(true);
        More.SetActive(true);
        TowerPannel.SetActive(false);
        Tower.SetActive(true);
        PlayerPrefs.SetInt("L3_2T1", 0);
        PlayerPrefs.SetInt("L3_2T2", 0);
        PlayerPrefs.SetInt("L3_2T3", 1);
        PlayerPrefs.SetInt("L3_2T4", 0);
        PlayerPrefs.SetInt("L3_2T5", 0);
        PlayerPrefs.SetInt("L3_2T6", 0);

    }
    public void Tower4()
    {

        Hand.SetActive(false);
        Stars.SetActive(true);
        More.SetActive(true);
        TowerPannel.SetActive(false);
        Tower.SetActive(true);
        PlayerPrefs.SetInt("L3_2T1", 0);
        PlayerPrefs.SetInt("L3_2T2", 0);
        PlayerPrefs.SetInt("L3_2T3", 0);
        PlayerPrefs.SetInt("L3_2T4", 1);
        PlayerPrefs.SetInt("L3_2T5", 0);
        PlayerPrefs.SetInt("L3_2T6", 0);

    }
    public void Tower5()
    {

        Hand.SetActive(false);
        Stars.SetActive(true);
        More.SetActive(true);
        TowerPannel.SetActive(false);
        Tower.SetActive(true);
        PlayerPrefs.SetInt("L3_2T1", 0);
        PlayerPrefs.SetInt("L3_2T2", 0);
        PlayerPrefs.SetInt("L3_2T3", 0);
        PlayerPrefs.SetInt("L3_2T4", 0);
        PlayerPrefs.SetInt("L3_2T5", 1);
        PlayerPrefs.SetInt("L3_2T6", 0);

    }
    /// <summary>
    /// Tower6 does not touch Hand, unlike the other handlers, so Hand keeps its current state.
    /// </summary>
    public void Tower6()
    {

        Stars.SetActive(true);
        More.SetActive(true);
        TowerPannel.SetActive(false);
        Tower.SetActive(true);
        PlayerPrefs.SetInt("L3_2T1", 0);
        PlayerPrefs.SetInt("L3_2T2", 0);
        PlayerPrefs.SetInt("L3_2T3", 0);
        PlayerPrefs.SetInt("L3_2T4", 0);
        PlayerPrefs.SetInt("L3_2T5", 0);
        // Tower 6 is last in the reader's check order, so it is shown only because the five keys
        // above were just set to 0.
        PlayerPrefs.SetInt("L3_2T6", 1);

    }
    /// <summary>
    /// Cross stores the same state as Tower1, which selects tower 1.
    /// </summary>
    public void Cross()
    {

        Hand.SetActive(false);
        Stars.SetActive(true);
        More.SetActive(true);
        TowerPannel.SetActive(false);
        Tower.SetActive(true);
        PlayerPrefs.SetInt("L3_2T1", 1);
        PlayerPrefs.SetInt("L3_2T2", 0);
        PlayerPrefs.SetInt("L3_2T3", 0);
        PlayerPrefs.SetInt("L3_2T4", 0);
        PlayerPrefs.SetInt("L3_2T5", 0);
        PlayerPrefs.SetInt("L3_2T6", 0);

    }
}
