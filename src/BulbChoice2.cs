/*
 * Handles six buttons for the second bulb choice. The pick is stored as a one-hot set of
 * PlayerPrefs keys "2B1" to "2B6". Bulb2Change reads those keys each frame to display the matching
 * bulb. Each handler also reveals ArrowU, EndCover and ScrewDriver and hides the choice panel.
 * Start zeroes the keys, so Bulb2Change shows its default Bulb0 until a button is pressed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BulbChoice2 : MonoBehaviour
{
    public GameObject ArrowU;
    public GameObject EndCover;
    public GameObject BulbChoicePannel;
    public GameObject ScrewDriver;
    
    private void Start()
    {
        PlayerPrefs.SetInt("2B1", 0);
        PlayerPrefs.SetInt("2B2", 0);
        PlayerPrefs.SetInt("2B3", 0);
        PlayerPrefs.SetInt("2B4", 0);
        PlayerPrefs.SetInt("2B5", 0);
        PlayerPrefs.SetInt("2B6", 0);
    }

    /// <summary>
    /// Example: after this runs, "2B1" is 1 and the rest are 0, so Bulb2Change takes its first
    /// branch and shows only Bulb1.
    /// </summary>
    public void Bulb1()
    {
        ArrowU.SetActive(true);
        EndCover.SetActive(true);
        ScrewDriver.SetActive(true);
        BulbChoicePannel.SetActive(false);
        // All six keys are written, not only the chosen one, because Bulb2Change stops at the
        // first key equal to 1. If "2B1" were left at 1 from an earlier pick, choosing Bulb4 would
        // still display Bulb1.
        PlayerPrefs.SetInt("2B1", 1);
        PlayerPrefs.SetInt("2B2", 0);
        PlayerPrefs.SetInt("2B3", 0);
        PlayerPrefs.SetInt("2B4", 0);
        PlayerPrefs.SetInt("2B5", 0);
        PlayerPrefs.SetInt("2B6", 0);
    }

    public void Bulb2()
    {
        ArrowU.SetActive(true);
        EndCover.SetActive(true);
        ScrewDriver.SetActive(true);
        BulbChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("2B1", 0);
        PlayerPrefs.SetInt("2B2", 1);
        PlayerPrefs.SetInt("2B3", 0);
        PlayerPrefs.SetInt("2B4", 0);
        PlayerPrefs.SetInt("2B5", 0);
        PlayerPrefs.SetInt("2B6", 0);
    }

    public void Bulb3()
    {
        ArrowU.SetActive(true);
        EndCover.SetActive(true);
        ScrewDriver.SetActive(true);
        BulbChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("2B1", 0);
        PlayerPrefs.SetInt("2B2", 0);
        PlayerPrefs.SetInt("2B3", 1);
        PlayerPrefs.SetInt("2B4", 0);
        PlayerPrefs.SetInt("2B5", 0);
        PlayerPrefs.SetInt("2B6", 0);
    }

    public void Bulb4()
    {
        ArrowU.SetActive(true);
        EndCover.SetActive(true);
        ScrewDriver.SetActive(true);
        BulbChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("2B1", 0);
        PlayerPrefs.SetInt("2B2", 0);
        PlayerPrefs.SetInt("2B3", 0);
        PlayerPrefs.SetInt("2B4", 1);
        PlayerPrefs.SetInt("2B5", 0);
        PlayerPrefs.SetInt("2B6", 0);
    }

    public void Bulb5()
    {

        ArrowU.SetActive(true);
        EndCover.SetActive(true);
        ScrewDriver.SetActive(true);
        BulbChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("2B1", 0);
        PlayerPrefs.SetInt("2B2", 0);
        PlayerPrefs.SetInt("2B3", 0);
        PlayerPrefs.SetInt("2B4", 0);
        PlayerPrefs.SetInt("2B5", 1);
        PlayerPrefs.SetInt("2B6", 0);
    }

    public void Bulb6()
    {
        ArrowU.SetActive(true);
        EndCover.SetActive(true);
        ScrewDriver.SetActive(true);
        BulbChoicePannel.SetActive(false);
        PlayerPrefs.SetInt("2B1", 0);
        PlayerPrefs.SetInt("2B2", 0);
        PlayerPrefs.SetInt("2B3", 0);
        PlayerPrefs.SetInt("2B4", 0);
        PlayerPrefs.SetInt("2B5", 0);
        // Only "2B6" is 1, so Bulb2Change falls through its first five checks and shows Bulb6.
        PlayerPrefs.SetInt("2B6", 1);

    }
}
