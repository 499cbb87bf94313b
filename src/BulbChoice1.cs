/*
 * Handles six buttons for the first bulb choice. Each handler records the pick in PlayerPrefs as a
 * one-hot set of keys "B1" to "B6". It then moves the scene on by showing HandD and ButtonD and
 * hiding the choice panel. Start clears all six keys first, so the run begins with no choice
 * recorded.
 */
using UnityEngine;

public class BulbChoice1 : MonoBehaviour
{
    public GameObject BulbChoicePannel;
    public GameObject HandD;
    public GameObject ButtonD;

    /// <summary>
    /// PlayerPrefs keeps values between runs. Without this reset, a pick made in an earlier session
    /// would still read as 1 before the player presses anything.
    /// </summary>
    private void Start()
    {
        PlayerPrefs.SetInt("B1", 0);
        PlayerPrefs.SetInt("B2", 0);
        PlayerPrefs.SetInt("B3", 0);
        PlayerPrefs.SetInt("B4", 0);
        PlayerPrefs.SetInt("B5", 0);
        PlayerPrefs.SetInt("B6", 0);
    }

    /// <summary>
    /// Sets "B1" to 1 and the other five keys to 0. For example, pressing this after Bulb3 turns
    /// "B3" from 1 to 0 and "B1" from 0 to 1. Bulb2 to Bulb6 differ only in which key gets the 1.
    /// </summary>
    public void Bulb1()
    {
        HandD.SetActive(true);
        ButtonD.SetActive(true);
        // The same three object changes open every handler; only the key written as 1 differs
        // between them.
        BulbChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("B1", 1);
        PlayerPrefs.SetInt("B2", 0);
        PlayerPrefs.SetInt("B3", 0);
        PlayerPrefs.SetInt("B4", 0);
        PlayerPrefs.SetInt("B5", 0);
        PlayerPrefs.SetInt("B6", 0);
    }

    public void Bulb2()
    {
        HandD.SetActive(true);
        ButtonD.SetActive(true);
        BulbChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("B1", 0);
        PlayerPrefs.SetInt("B2", 1);
        PlayerPrefs.SetInt("B3", 0);
        PlayerPrefs.SetInt("B4", 0);
        PlayerPrefs.SetInt("B5", 0);
        PlayerPrefs.SetInt("B6", 0);
    }

    public void Bulb3()
    {
        HandD.SetActive(true);
        ButtonD.SetActive(true);
        BulbChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("B1", 0);
        PlayerPrefs.SetInt("B2", 0);
        PlayerPrefs.SetInt("B3", 1);
        PlayerPrefs.SetInt("B4", 0);
        PlayerPrefs.SetInt("B5", 0);
        PlayerPrefs.SetInt("B6", 0);
    }

    public void Bulb4()
    {
        HandD.SetActive(true);
        ButtonD.SetActive(true);
        BulbChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("B1", 0);
        PlayerPrefs.SetInt("B2", 0);
        PlayerPrefs.SetInt("B3", 0);
        PlayerPrefs.SetInt("B4", 1);
        PlayerPrefs.SetInt("B5", 0);
        PlayerPrefs.SetInt("B6", 0);
    }

    public void Bulb5()
    {
        HandD.SetActive(true);
        ButtonD.SetActive(true);
        BulbChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("B1", 0);
        PlayerPrefs.SetInt("B2", 0);
        PlayerPrefs.SetInt("B3", 0);
        PlayerPrefs.SetInt("B4", 0);
        PlayerPrefs.SetInt("B5", 1);
        PlayerPrefs.SetInt("B6", 0);
    }

    public void Bulb6()
    {
        HandD.SetActive(true);
        ButtonD.SetActive(true);
        BulbChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("B1", 0);
        PlayerPrefs.SetInt("B2", 0);
        PlayerPrefs.SetInt("B3", 0);
        PlayerPrefs.SetInt("B4", 0);
        PlayerPrefs.SetInt("B5", 0);
        PlayerPrefs.SetInt("B6", 1);
    }
}
