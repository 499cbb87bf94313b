/*
 * Handles six flush-choice buttons and a Cross button. Each handler puts the UI into the same
 * state: Hand and FlashPannel hidden, More, FlashTimer and Flash shown. Each handler then writes
 * PlayerPrefs keys L2F1–L2F6 so that exactly one of them is 1. L2CarWashFlushPlayerPref polls
 * those keys every frame to show the matching object, so the choice is kept between sessions.
 */
using UnityEngine;

public class L2CarWashFlush : MonoBehaviour {
    public AudioClip Click;
    public GameObject Hand;
    public GameObject FlashPannel;
    public GameObject FlashTimer;
    public GameObject Flash;
    public GameObject More;

   
    public void Flush1()
    {
         // PlayClipAtPoint plays the clip on a temporary object, so the click is heard even though
         // this handler hides panels right after.
         AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        More.SetActive(true);
        FlashPannel.SetActive(false);
        FlashTimer.SetActive(true);
        Flash.SetActive(true);
        // All six keys are written because the reader tests L2F1 first; a leftover 1 on a lower
        // number would mask this choice.
        PlayerPrefs.SetInt("L2F1", 1);
        PlayerPrefs.SetInt("L2F2", 0);
        PlayerPrefs.SetInt("L2F3", 0);
        PlayerPrefs.SetInt("L2F4", 0);
        PlayerPrefs.SetInt("L2F5", 0);
        PlayerPrefs.SetInt("L2F6", 0);
    }
    public void Flush2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        More.SetActive(true);
        FlashPannel.SetActive(false);
        FlashTimer.SetActive(true);
        Flash.SetActive(true);
        // Clearing L2F1 matters here because L2CarWashFlushPlayerPref checks it before L2F2.
        PlayerPrefs.SetInt("L2F1", 0);
        PlayerPrefs.SetInt("L2F2", 1);
        PlayerPrefs.SetInt("L2F3", 0);
        PlayerPrefs.SetInt("L2F4", 0);
        PlayerPrefs.SetInt("L2F5", 0);
        PlayerPrefs.SetInt("L2F6", 0);
    }
    public void Flush3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        More.SetActive(true);
        FlashPannel.SetActive(false);
        FlashTimer.SetActive(true);
        Flash.SetActive(true);
        PlayerPrefs.SetInt("L2F1", 0);
        PlayerPrefs.SetInt("L2F2", 0);
        PlayerPrefs.SetInt("L2F3", 1);
        PlayerPrefs.SetInt("L2F4", 0);
        PlayerPrefs.SetInt("L2F5", 0);
        PlayerPrefs.SetInt("L2F6", 0);
    }
    public void Flush4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        More.SetActive(true);
        FlashPannel.SetActive(false);
        FlashTimer.SetActive(true);
        Flash.SetActive(true);
        PlayerPrefs.SetInt("L2F1", 0);
        PlayerPrefs.SetInt("L2F2", 0);
        PlayerPrefs.SetInt("L2F3", 0);
        PlayerPrefs.SetInt("L2F4", 1);
        PlayerPrefs.SetInt("L2F5", 0);
        PlayerPrefs.SetInt("L2F6", 0);
    }
    public void Flush5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        More.SetActive(true);
        FlashPannel.SetActive(false);
        FlashTimer.SetActive(true);
        Flash.SetActive(true);
        PlayerPrefs.SetInt("L2F1", 0);
        PlayerPrefs.SetInt("L2F2", 0);
        PlayerPrefs.SetInt("L2F3", 0);
        PlayerPrefs.SetInt("L2F4", 0);
        PlayerPrefs.SetInt("L2F5", 1);
        PlayerPrefs.SetInt("L2F6", 0);
    }
    /// <summary>
    /// L2F6 is tested last by the reader, so it takes effect only when the five keys before it are
    /// 0, as written here.
    /// </summary>
    public void Flush6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        More.SetActive(true);
        FlashPannel.SetActive(false);
        FlashTimer.SetActive(true);
        Flash.SetActive(true);
        PlayerPrefs.SetInt("L2F1", 0);
        PlayerPrefs.SetInt("L2F2", 0);
        PlayerPrefs.SetInt("L2F3", 0);
        PlayerPrefs.SetInt("L2F4", 0);
        PlayerPrefs.SetInt("L2F5", 0);
        PlayerPrefs.SetInt("L2F6", 1);
    }

    /// <summary>
    /// Cross does the same as Flush1, so dismissing the panel selects the first flush.
    /// </summary>
    public void Cross()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        More.SetActive(true);
        FlashPannel.SetActive(false);
        FlashTimer.SetActive(true);
        Flash.SetActive(true);
        PlayerPrefs.SetInt("L2F1", 1);
        PlayerPrefs.SetInt("L2F2", 0);
        PlayerPrefs.SetInt("L2F3", 0);
        PlayerPrefs.SetInt("L2F4", 0);
        PlayerPrefs.SetInt("L2F5", 0);
        PlayerPrefs.SetInt("L2F6", 0);
    }
}
