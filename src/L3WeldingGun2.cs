/*
 * Handles six welding-gun choice buttons and a close button. Each handler plays the click clip,
 * shows More and Welding, and hides the choice panel. It then stores the pick as six PlayerPrefs
 * flags, L32W1 to L32W6, with exactly one of them set to 1. The flags live in PlayerPrefs, so the
 * pick lasts beyond the scene until it is overwritten.
 */
using UnityEngine;
using UnityEngine.UI;

public class L3WeldingGun2 : MonoBehaviour
{

    /// <summary>
    /// Played through AudioSource.PlayClipAtPoint, which creates a temporary audio source at this
    /// object's position, so this object needs no AudioSource component.
    /// </summary>
    public AudioClip Click;
    public GameObject WeldingGunPannel;
    public GameObject Welding;
    public GameObject More;

    public void Welding1()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        // The panel is hidden in the same call that shows Welding, so a pick always closes the
        // panel.
        WeldingGunPannel.SetActive(false);
        Welding.SetActive(true);
        // Every handler writes all six keys, not only its own, so any earlier pick is cleared:
        // calling Welding1 and then Welding4 leaves only L32W4 at 1.
        PlayerPrefs.SetInt("L32W1", 1);
        PlayerPrefs.SetInt("L32W2", 0);
        PlayerPrefs.SetInt("L32W3", 0);
        PlayerPrefs.SetInt("L32W4", 0);
        PlayerPrefs.SetInt("L32W5", 0);
        PlayerPrefs.SetInt("L32W6", 0);
    }
    public void Welding2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        WeldingGunPannel.SetActive(false);
        Welding.SetActive(true);
        PlayerPrefs.SetInt("L32W1", 0);
        PlayerPrefs.SetInt("L32W2", 1);
        PlayerPrefs.SetInt("L32W3", 0);
        PlayerPrefs.SetInt("L32W4", 0);
        PlayerPrefs.SetInt("L32W5", 0);
        PlayerPrefs.SetInt("L32W6", 0);
    }
    public void Welding3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        WeldingGunPannel.SetActive(false);
        Welding.SetActive(true);
        PlayerPrefs.SetInt("L32W1", 0);
        PlayerPrefs.SetInt("L32W2", 0);
        PlayerPrefs.SetInt("L32W3", 1);
        PlayerPrefs.SetInt("L32W4", 0);
        PlayerPrefs.SetInt("L32W5", 0);
        PlayerPrefs.SetInt("L32W6", 0);
    }
    public void Welding4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        WeldingGunPannel.SetActive(false);
        Welding.SetActive(true);
        PlayerPrefs.SetInt("L32W1", 0);
        PlayerPrefs.SetInt("L32W2", 0);
        PlayerPrefs.SetInt("L32W3", 0);
        PlayerPrefs.SetInt("L32W4", 1);
        PlayerPrefs.SetInt("L32W5", 0);
        PlayerPrefs.SetInt("L32W6", 0);
    }
    public void Welding5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        WeldingGunPannel.SetActive(false);
        Welding.SetActive(true);
        PlayerPrefs.SetInt("L32W1", 0);
        PlayerPrefs.SetInt("L32W2", 0);
        PlayerPrefs.SetInt("L32W3", 0);
        PlayerPrefs.SetInt("L32W4", 0);
        PlayerPrefs.SetInt("L32W5", 1);
        PlayerPrefs.SetInt("L32W6", 0);
    }
    public void Welding6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        WeldingGunPannel.SetActive(false);
        Welding.SetActive(true);
        PlayerPrefs.SetInt("L32W1", 0);
        PlayerPrefs.SetInt("L32W2", 0);
        PlayerPrefs.SetInt("L32W3", 0);
        PlayerPrefs.SetInt("L32W4", 0);
        PlayerPrefs.SetInt("L32W5", 0);
        PlayerPrefs.SetInt("L32W6", 1);
    }
    /// <summary>
    /// Cross stores the same flags as Welding1, so closing the panel without a pick leaves option
    /// one selected.
    /// </summary>
    public void Cross()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        WeldingGunPannel.SetActive(false);
        Welding.SetActive(true);
        PlayerPrefs.SetInt("L32W1", 1);
        PlayerPrefs.SetInt("L32W2", 0);
        PlayerPrefs.SetInt("L32W3", 0);
        PlayerPrefs.SetInt("L32W4", 0);
        PlayerPrefs.SetInt("L32W5", 0);
        PlayerPrefs.SetInt("L32W6", 0);
    }
}
