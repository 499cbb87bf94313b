/*
 * Handles the tower-picker buttons. Each handler plays the click sound, closes TowerPannel, shows
 * Tower, Stars and More, and stores the choice in PlayerPrefs. The choice is kept one-hot across
 * keys L3T1 to L3T6: the chosen key is set to 1 and the other five are reset to 0. Cross applies
 * the same result as Tower1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class L3CarTower : MonoBehaviour
{
    public AudioClip Click;

    public GameObject Hand;
    public GameObject TowerPannel;
    public GameObject Tower;
    public GameObject More;
    public GameObject Stars;
    public GameObject Dry;

    public GameObject DryPannel;

    // Use this for initialization
    void Start()
    {
        // Dry and DryPannel start hidden, and nothing else in this class changes them.
        Dry.SetActive(false);
        DryPannel.SetActive(false);

    }

    /// <summary>
    /// Clearing the other five keys leaves exactly one tower marked as selected.
    /// </summary>
    public void Tower1()
    {
        // PlayClipAtPoint plays through a temporary audio source at this object's position, so the
        // sound is not tied to the panel being hidden.
        AudioSource.PlayClipAtPoint(Click, transform.position);

        Hand.SetActive(false);
        Stars.SetActive(true);
        More.SetActive(true);
        TowerPannel.SetActive(false);
        Tower.SetActive(true);
        PlayerPrefs.SetInt("L3T1", 1);
        PlayerPrefs.SetInt("L3T2", 0);
        PlayerPrefs.SetInt("L3T3", 0);
        PlayerPrefs.SetInt("L3T4", 0);
        PlayerPrefs.SetInt("L3T5", 0);
        PlayerPrefs.SetInt("L3T6", 0);

    }
    public void Tower2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);

        Hand.SetActive(false);
        Stars.SetActive(true);
        More.SetActive(true);
        TowerPannel.SetActive(false);
        Tower.SetActive(true);
        PlayerPrefs.SetInt("L3T1", 0);
        PlayerPrefs.SetInt("L3T2", 1);
        PlayerPrefs.SetInt("L3T3", 0);
        PlayerPrefs.SetInt("L3T4", 0);
        PlayerPrefs.SetInt("L3T5", 0);
        PlayerPrefs.SetInt("L3T6", 0);

    }
    public void Tower3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);

        Hand.SetActive(false);
        Stars.SetActive(true);
        More.SetActive(true);
        TowerPannel.SetActive(false);
        Tower.SetActive(true);
        PlayerPrefs.SetInt("L3T1", 0);
        PlayerPrefs.SetInt("L3T2", 0);
        PlayerPrefs.SetInt("L3T3", 1);
        PlayerPrefs.SetInt("L3T4", 0);
        PlayerPrefs.SetInt("L3T5", 0);
        PlayerPrefs.SetInt("L3T6", 0);

    }
    public void Tower4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);

        Hand.SetActive(false);
        Stars.SetActive(true);
        More.SetActive(true);
        TowerPannel.SetActive(false);
        Tower.SetActive(true);
        PlayerPrefs.SetInt("L3T1", 0);
        PlayerPrefs.SetInt("L3T2", 0);
        PlayerPrefs.SetInt("L3T3", 0);
        PlayerPrefs.SetInt("L3T4", 1);
        PlayerPrefs.SetInt("L3T5", 0);
        PlayerPrefs.SetInt("L3T6", 0);

    }
    public void Tower5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);

        Hand.SetActive(false);
        Stars.SetActive(true);
        More.SetActive(true);
        TowerPannel.SetActive(false);
        Tower.SetActive(true);
        PlayerPrefs.SetInt("L3T1", 0);
        PlayerPrefs.SetInt("L3T2", 0);
        PlayerPrefs.SetInt("L3T3", 0);
        PlayerPrefs.SetInt("L3T4", 0);
        PlayerPrefs.SetInt("L3T5", 1);
        PlayerPrefs.SetInt("L3T6", 0);

    }
    /// <summary>
    /// Unlike the other five handlers, Tower6 leaves Hand as it is.
    /// </summary>
    public void Tower6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);

        Stars.SetActive(true);
        More.SetActive(true);
        TowerPannel.SetActive(false);
        Tower.SetActive(true);
        PlayerPrefs.SetInt("L3T1", 0);
        PlayerPrefs.SetInt("L3T2", 0);
        PlayerPrefs.SetInt("L3T3", 0);
        PlayerPrefs.SetInt("L3T4", 0);
        PlayerPrefs.SetInt("L3T5", 0);
        PlayerPrefs.SetInt("L3T6", 1);

    }
    /// <summary>
    /// Cross writes the same state as Tower1, so this button selects tower 1.
    /// </summary>
    public void Cross()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);

        Hand.SetActive(false);
        Stars.SetActive(true);
        More.SetActive(true);
        TowerPannel.SetActive(false);
        Tower.SetActive(true);
        PlayerPrefs.SetInt("L3T1", 1);
        PlayerPrefs.SetInt("L3T2", 0);
        PlayerPrefs.SetInt("L3T3", 0);
        PlayerPrefs.SetInt("L3T4", 0);
        PlayerPrefs.SetInt("L3T5", 0);
        PlayerPrefs.SetInt("L3T6", 0);

    }
}
