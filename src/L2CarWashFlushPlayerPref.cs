/*
 * Mirrors the stored flush choice onto six objects each frame. The first key from L2F1 to L2F6
 * that equals 1 activates its object and deactivates the other five.
 */
using UnityEngine;

public class L2CarWashFlushPlayerPref : MonoBehaviour {
    public GameObject Flush1;
    public GameObject Flush2;
    public GameObject Flush3;
    public GameObject Flush4;
    public GameObject Flush5;
    public GameObject Flush6;

	void Update () {
		// Keys are tested in order, so the lowest-numbered key set to 1 wins. If none is 1 (GetInt
		// returns 0 for a missing key, as on a first run), no branch runs and the objects keep
		// their scene state.
		if(PlayerPrefs.GetInt("L2F1") == 1)
        {
            Flush1.SetActive(true);
            Flush2.SetActive(false);
            Flush3.SetActive(false);
            Flush4.SetActive(false);
            Flush5.SetActive(false);
            Flush6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2F2") == 1)
        {
            Flush1.SetActive(false);
            Flush2.SetActive(true);
            Flush3.SetActive(false);
            Flush4.SetActive(false);
            Flush5.SetActive(false);
            Flush6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2F3") == 1)
        {
            Flush1.SetActive(false);
            Flush2.SetActive(false);
            Flush3.SetActive(true);
            Flush4.SetActive(false);
            Flush5.SetActive(false);
            Flush6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2F4") == 1)
        {
            Flush1.SetActive(false);
            Flush2.SetActive(false);
            Flush3.SetActive(false);
            Flush4.SetActive(true);
            Flush5.SetActive(false);
            Flush6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2F5") == 1)
        {
            Flush1.SetActive(false);
            Flush2.SetActive(false);
            Flush3.SetActive(false);
            Flush4.SetActive(false);
            Flush5.SetActive(true);
            Flush6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2F6") == 1)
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
