/*
 * Keeps the displayed left tyre in step with the saved choice. Each frame, it checks the
 * PlayerPrefs keys "L2Tyre_L1" to "L2Tyre_L6" in order. The first key equal to 1 makes its
 * matching tyre the only active one and hides the dummy sprite. If no key is 1, the dummy sprite
 * is shown again and the six tyre objects stay as they were.
 */
using UnityEngine;

public class L2TyreChangeLPlayerPref : MonoBehaviour
{
    public GameObject Tyre1;
    public GameObject Tyre2;
    public GameObject Tyre3;
    public GameObject Tyre4;
    public GameObject Tyre5;
    public GameObject Tyre6;
    public GameObject TyreDummy;

    void Update()
    {
        // The earlier keys take priority. For example, if both "L2Tyre_L2" and "L2Tyre_L5" are 1,
        // Tyre2 is shown. A missing key reads as 0.
        if (PlayerPrefs.GetInt("L2Tyre_L1") == 1)
        {

            TyreDummy.GetComponent<SpriteRenderer>().enabled = false;
            Tyre1.SetActive(true);
            Tyre2.SetActive(false);
            Tyre3.SetActive(false);
            Tyre4.SetActive(false);
            Tyre5.SetActive(false);
            Tyre6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2Tyre_L2") == 1)
        {
            TyreDummy.GetComponent<SpriteRenderer>().enabled = false;
            Tyre1.SetActive(false);
            Tyre2.SetActive(true);
            Tyre3.SetActive(false);
            Tyre4.SetActive(false);
            Tyre5.SetActive(false);
            Tyre6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2Tyre_L3") == 1)
        {
            TyreDummy.GetComponent<SpriteRenderer>().enabled = false;
            Tyre1.SetActive(false);
            Tyre2.SetActive(false);
            Tyre3.SetActive(true);
            Tyre4.SetActive(false);
            Tyre5.SetActive(false);
            Tyre6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2Tyre_L4") == 1)
        {
            TyreDummy.GetComponent<SpriteRenderer>().enabled = false;
            Tyre1.SetActive(false);
            Tyre2.SetActive(false);
            Tyre3.SetActive(false);
            Tyre4.SetActive(true);
            Tyre5.SetActive(false);
            Tyre6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2Tyre_L5") == 1)
        {
            TyreDummy.GetComponent<SpriteRenderer>().enabled = false;
            Tyre1.SetActive(false);
            Tyre2.SetActive(false);
            Tyre3.SetActive(false);
            Tyre4.SetActive(false);
            Tyre5.SetActive(true);
            Tyre6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2Tyre_L6") == 1)
        {
            TyreDummy.GetComponent<SpriteRenderer>().enabled = false;
            Tyre1.SetActive(false);
            Tyre2.SetActive(false);
            Tyre3.SetActive(false);
            Tyre4.SetActive(false);
            Tyre5.SetActive(false);
            Tyre6.SetActive(true);
        }
        else
        {
            // Only the dummy is touched here, so a tyre that was active before all the keys went
            // to 0 stays visible under it.
            TyreDummy.GetComponent<SpriteRenderer>().enabled = true;
        }
    }
}
