/*
 * Handles the welding-gun choice buttons. Each handler plays the click, shows More and Welding,
 * hides WeldingGunPannel, and records the choice in PlayerPrefs keys W1 to W6. After any handler
 * runs, exactly one of those keys holds 1 and the rest hold 0, so the handler that ran last
 * decides the stored choice. Cross runs the same steps as Welding1 and also stores W1.
 */
using UnityEngine;

public class WeldingGun : MonoBehaviour
{
    public AudioClip Click;
    public GameObject WeldingGunPannel;
    public GameObject Welding;
    public GameObject More;
    
    public void Welding1()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        WeldingGunPannel.SetActive(false);
        Welding.SetActive(true);
        // All six keys are written on every press so that a choice left from an earlier selection
        // is cleared; for example, Welding1 after Welding3 turns W3 back to 0.
        PlayerPrefs.SetInt("W1", 1);
        PlayerPrefs.SetInt("W2", 0);
        PlayerPrefs.SetInt("W3", 0);
        PlayerPrefs.SetInt("W4", 0);
        PlayerPrefs.SetInt("W5", 0);
        PlayerPrefs.SetInt("W6", 0);

    }
    /// <summary>
    /// Same steps as Welding1 but with W2 as the selected key; Welding3 to Welding6 follow this
    /// pattern for their own key.
    /// </summary>
    public void Welding2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        WeldingGunPannel.SetActive(false);
        Welding.SetActive(true);
        PlayerPrefs.SetInt("W1", 0);
        PlayerPrefs.SetInt("W2", 1);
        PlayerPrefs.SetInt("W3", 0);
        PlayerPrefs.SetInt("W4", 0);
        PlayerPrefs.SetInt("W5", 0);
        PlayerPrefs.SetInt("W6", 0);

    }
    public void Welding3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        WeldingGunPannel.SetActive(false);
        Welding.SetActive(true);
        PlayerPrefs.SetInt("W1", 0);
        PlayerPrefs.SetInt("W2", 0);
        PlayerPrefs.SetInt("W3", 1);
        PlayerPrefs.SetInt("W4", 0);
        PlayerPrefs.SetInt("W5", 0);
        PlayerPrefs.SetInt("W6", 0);

    }
    public void Welding4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        WeldingGunPannel.SetActive(false);
        Welding.SetActive(true);
        
        PlayerPrefs.SetInt("W1", 0);
        PlayerPrefs.SetInt("W2", 0);
        PlayerPrefs.SetInt("W3", 0);
        PlayerPrefs.SetInt("W4", 1);
        PlayerPrefs.SetInt("W5", 0);
        PlayerPrefs.SetInt("W6", 0);

    }
    public void Welding5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        WeldingGunPannel.SetActive(false);
        Welding.SetActive(true);
        
        PlayerPrefs.SetInt("W1", 0);
        PlayerPrefs.SetInt("W2", 0);
        PlayerPrefs.SetInt("W3", 0);
        PlayerPrefs.SetInt("W4", 0);
        PlayerPrefs.SetInt("W5", 1);
        PlayerPrefs.SetInt("W6", 0);

    }
    public void Welding6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        WeldingGunPannel.SetActive(false);
        Welding.SetActive(true);
        

        PlayerPrefs.SetInt("W1", 0);
        PlayerPrefs.SetInt("W2", 0);
        PlayerPrefs.SetInt("W3", 0);
        PlayerPrefs.SetInt("W4", 0);
        PlayerPrefs.SetInt("W5", 0);
        PlayerPrefs.SetInt("W6", 1);

    }
    /// <summary>
    /// Hiding the panel through this handler still commits a selection: it stores W1 = 1, so a
    /// reader of the keys cannot tell it apart from pressing Welding1.
    /// </summary>
    public void Cross()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(true);
        WeldingGunPannel.SetActive(false);
        Welding.SetActive(true);
        

        PlayerPrefs.SetInt("W1", 1);
        PlayerPrefs.SetInt("W2", 0);
        PlayerPrefs.SetInt("W3", 0);
        PlayerPrefs.SetInt("W4", 0);
        PlayerPrefs.SetInt("W5", 0);
        PlayerPrefs.SetInt("W6", 0);
    }
}
