/*
 * Shows one of six flush objects, chosen every frame from the PlayerPrefs keys F1 to F6 that the
 * flush buttons write. Because it polls in Update, a button press takes effect on the next frame
 * without either script calling the other.
 */
using UnityEngine;

public class CarWashFlushPlayerPref : MonoBehaviour
{
    public GameObject Flush1;
    public GameObject Flush2;
    public GameObject Flush3;
    public GameObject Flush4;
    public GameObject Flush5;
    public GameObject Flush6;
    
    void Update ()
    {
        // GetInt returns 0 for a key that was never set. Before any choice no branch matches, so
        // the six objects keep their scene state. The first key equal to 1 wins, so if F2 and F5
        // were both 1, only Flush2 would show.
        if (PlayerPrefs.GetInt("F1") == 1)
        {
            Flush1.SetActive(true);
            Flush2.SetActive(false);
            Flush3.SetActive(false);
            Flush4.SetActive(false);
            Flush5.SetActive(false);
            Flush6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("F2") == 1)
        {
            Flush1.SetActive(false);
            Flush2.SetActive(true);
            Flush3.SetActive(false);
            Flush4.SetActive(false);
            Flush5.SetActive(false);
            Flush6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("F3") == 1)
        {
            Flush1.SetActive(false);
            Flush2.SetActive(false);
            Flush3.SetActive(true);
            Flush4.SetActive(false);
            Flush5.SetActive(false);
            Flush6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("F4") == 1)
        {
            Flush1.SetActive(false);
            Flush2.SetActive(false);
            Flush3.SetActive(false);
            Flush4.SetActive(true);
            Flush5.SetActive(false);
            Flush6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("F5") == 1)
        {
            Flush1.SetActive(false);
            Flush2.SetActive(false);
            Flush3.SetActive(false);
            Flush4.SetActive(false);
            Flush5.SetActive(true);
            Flush6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("F6") == 1)
        {
            Flush1.SetActive(false);
            Flush2.SetActive(false);
            Flush3.SetActive(false);
            Flush4.SetActive(false);
            Flush5.SetActive(false);
            Flush6.SetActive(true);
        }
    }
}
