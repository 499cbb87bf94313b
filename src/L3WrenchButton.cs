/*
 * Handles five wrench choice buttons and a close button. Each handler plays the click clip, shows
 * the wrench arrows, the material, More and Wrench, and hides the choice panel. It stores the pick
 * as one-hot PlayerPrefs flags, L3Wrench1 to L3Wrench5. L3WrenchPlayerPrefs reads those flags
 * every frame and shows the matching wrench object, so the two classes pass the pick only through
 * these keys.
 */
using UnityEngine;
using UnityEngine.UI;

public class L3WrenchButton : MonoBehaviour
{

    /// <summary>
    /// Played with AudioSource.PlayClipAtPoint, so this object needs no AudioSource component.
    /// </summary>
    public AudioClip Click;
    public GameObject WrenchMaterial;
    public GameObject WrenchArrows;
    public GameObject WrenchPannel;
    public GameObject Wrench;
    public GameObject More;

    public void Wrench1()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        WrenchArrows.SetActive(true);
        WrenchMaterial.SetActive(true);
        More.SetActive(true);
        // The panel is hidden in the same call that shows the wrench, so a pick always closes it.
        WrenchPannel.SetActive(false);
        Wrench.SetActive(true);
        // All five keys are rewritten every time. L3WrenchPlayerPrefs tests them in order from 1
        // to 5 and takes the first one equal to 1, so if L3Wrench2 were left at 1 after picking
        // Wrench4, wrench 2 would be shown.
        PlayerPrefs.SetInt("L3Wrench1", 1);
        PlayerPrefs.SetInt("L3Wrench2", 0);
        PlayerPrefs.SetInt("L3Wrench3", 0);
        PlayerPrefs.SetInt("L3Wrench4", 0);
        PlayerPrefs.SetInt("L3Wrench5", 0);
    }
    public void Wrench2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        WrenchArrows.SetActive(true);
        WrenchMaterial.SetActive(true);
        More.SetActive(true);
        WrenchPannel.SetActive(false);
        Wrench.SetActive(true);
        PlayerPrefs.SetInt("L3Wrench1", 0);
        PlayerPrefs.SetInt("L3Wrench2", 1);
        PlayerPrefs.SetInt("L3Wrench3", 0);
        PlayerPrefs.SetInt("L3Wrench4", 0);
        PlayerPrefs.SetInt("L3Wrench5", 0);
    }
    public void Wrench3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        WrenchArrows.SetActive(true);
        WrenchMaterial.SetActive(true);
        More.SetActive(true);
        WrenchPannel.SetActive(false);
        Wrench.SetActive(true);
        PlayerPrefs.SetInt("L3Wrench1", 0);
        PlayerPrefs.SetInt("L3Wrench2", 0);
        PlayerPrefs.SetInt("L3Wrench3", 1);
        PlayerPrefs.SetInt("L3Wrench4", 0);
        PlayerPrefs.SetInt("L3Wrench5", 0);
    }
    public void Wrench4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        WrenchArrows.SetActive(true);
        WrenchMaterial.SetActive(true);
        More.SetActive(true);
        WrenchPannel.SetActive(false);
        Wrench.SetActive(true);
        PlayerPrefs.SetInt("L3Wrench1", 0);
        PlayerPrefs.SetInt("L3Wrench2", 0);
        PlayerPrefs.SetInt("L3Wrench3", 0);
        PlayerPrefs.SetInt("L3Wrench4", 1);
        PlayerPrefs.SetInt("L3Wrench5", 0);
    }
    public void Wrench5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        WrenchArrows.SetActive(true);
        WrenchMaterial.SetActive(true);
        More.SetActive(true);
        WrenchPannel.SetActive(false);
        Wrench.SetActive(true);
        PlayerPrefs.SetInt("L3Wrench1", 0);
        PlayerPrefs.SetInt("L3Wrench2", 0);
        PlayerPrefs.SetInt("L3Wrench3", 0);
        PlayerPrefs.SetInt("L3Wrench4", 0);
        PlayerPrefs.SetInt("L3Wrench5", 1);
    }
    /// <summary>
    /// Cross writes the same flags as Wrench1, so closing the panel falls back to the first wrench.
    /// </summary>
    public void Cross()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        WrenchArrows.SetActive(true);
        WrenchMaterial.SetActive(true);
        More.SetActive(true);
        WrenchPannel.SetActive(false);
        Wrench.SetActive(true);
        PlayerPrefs.SetInt("L3Wrench1", 1);
        PlayerPrefs.SetInt("L3Wrench2", 0);
        PlayerPrefs.SetInt("L3Wrench3", 0);
        PlayerPrefs.SetInt("L3Wrench4", 0);
        PlayerPrefs.SetInt("L3Wrench5", 0);
    }
}
