/*
 * Handles six flush option buttons and a close button. Each plays the click sound, hides Hand and
 * FlashPannel, shows More, FlashTimer and Flash, and stores the choice in PlayerPrefs keys F1 to
 * F6, with exactly one key set to 1. CarWashFlushPlayerPref reads those keys every frame to show
 * the matching flush object, so the keys are the only link between a button press and what
 * appears.
 */
using UnityEngine;

public class CarWashFlush : MonoBehaviour
{
    public AudioClip Click;
    public GameObject Hand;
    public GameObject FlashPannel;
    public GameObject FlashTimer;
    public GameObject Flash;
    public GameObject More;

    /// <summary>
    /// All six keys are written so that the previous choice is cleared. The reader stops at the
    /// first key equal to 1 in the order F1 to F6, so an old F1 left at 1 would hide a new F3.
    /// </summary>
    public void Flush1()
    {
        // PlayClipAtPoint uses its own temporary audio source, so the click still plays even
        // though objects are hidden right after.
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        More.SetActive(true);
        FlashPannel.SetActive(false);
        FlashTimer.SetActive(true);
        Flash.SetActive(true);
        // The key values are the only thing that differs between Flush1 and Flush6. Each method
        // sets its own number to 1 and the other five to 0.
        PlayerPrefs.SetInt("F1", 1);
        PlayerPrefs.SetInt("F2", 0);
        PlayerPrefs.SetInt("F3", 0);
        PlayerPrefs.SetInt("F4", 0);
        PlayerPrefs.SetInt("F5", 0);
        PlayerPrefs.SetInt("F6", 0);
    }
    public void Flush2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        More.SetActive(true);
        FlashPannel.SetActive(false);
        FlashTimer.SetActive(true);
        Flash.SetActive(true);
        PlayerPrefs.SetInt("F1", 0);
        PlayerPrefs.SetInt("F2", 1);
        PlayerPrefs.SetInt("F3", 0);
        PlayerPrefs.SetInt("F4", 0);
        PlayerPrefs.SetInt("F5", 0);
        PlayerPrefs.SetInt("F6", 0);
    }
    public void Flush3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        More.SetActive(true);
        FlashPannel.SetActive(false);
        FlashTimer.SetActive(true);
        Flash.SetActive(true);
        PlayerPrefs.SetInt("F1", 0);
        PlayerPrefs.SetInt("F2", 0);
        PlayerPrefs.SetInt("F3", 1);
        PlayerPrefs.SetInt("F4", 0);
        PlayerPrefs.SetInt("F5", 0);
        PlayerPrefs.SetInt("F6", 0);
    }
    public void Flush4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        More.SetActive(true);
        FlashPannel.SetActive(false);
        FlashTimer.SetActive(true);
        Flash.SetActive(true);
        PlayerPrefs.SetInt("F1", 0);
        PlayerPrefs.SetInt("F2", 0);
        PlayerPrefs.SetInt("F3", 0);
        PlayerPrefs.SetInt("F4", 1);
        PlayerPrefs.SetInt("F5", 0);
        PlayerPrefs.SetInt("F6", 0);
    }
    public void Flush5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        More.SetActive(true);
        FlashPannel.SetActive(false);
        FlashTimer.SetActive(true);
        Flash.SetActive(true);
        PlayerPrefs.SetInt("F1", 0);
        PlayerPrefs.SetInt("F2", 0);
        PlayerPrefs.SetInt("F3", 0);
        PlayerPrefs.SetInt("F4", 0);
        PlayerPrefs.SetInt("F5", 1);
        PlayerPrefs.SetInt("F6", 0);
    }
    public void Flush6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        More.SetActive(true);
        FlashPannel.SetActive(false);
        FlashTimer.SetActive(true);
        Flash.SetActive(true);
        PlayerPrefs.SetInt("F1", 0);
        PlayerPrefs.SetInt("F2", 0);
        PlayerPrefs.SetInt("F3", 0);
        PlayerPrefs.SetInt("F4", 0);
        PlayerPrefs.SetInt("F5", 0);
        PlayerPrefs.SetInt("F6", 1);
    }
    /// <summary>
    /// Writes exactly the same objects and keys as Flush1, so closing the panel selects the first
    /// flush option.
    /// </summary>
    public void Cross()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        More.SetActive(true);
        FlashPannel.SetActive(false);
        FlashTimer.SetActive(true);
        Flash.SetActive(true);
        PlayerPrefs.SetInt("F1", 1);
        PlayerPrefs.SetInt("F2", 0);
        PlayerPrefs.SetInt("F3", 0);
        PlayerPrefs.SetInt("F4", 0);
        PlayerPrefs.SetInt("F5", 0);
        PlayerPrefs.SetInt("F6", 0);
    }
}
