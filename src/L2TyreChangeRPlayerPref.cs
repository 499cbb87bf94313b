/*
 * Shows the saved right tyre by polling the PlayerPrefs keys "L2Tyre_R1" to "L2Tyre_R6" each
 * frame. The first key equal to 1 activates only its matching tyre and hides the dummy sprite. If
 * none is set, only the dummy sprite is re-enabled and the tyre objects are left unchanged.
 */
using UnityEngine;

public class L2TyreChangeRPlayerPref : MonoBehaviour
{
    public GameObject TyreDummy;
    public GameObject Tyre1;
    public GameObject Tyre2;
    public GameObject Tyre3;
    public GameObject Tyre4;
    public GameObject Tyre5;
    public GameObject Tyre6;

    void Update()
    {
        // Priority follows the order of the checks. If "L2Tyre_R3" and "L2Tyre_R6" are both 1,
        // Tyre3 wins. An unset key counts as 0.
        if (PlayerPrefs.GetInt("L2Tyre_R1") == 1)
        {

            TyreDummy.GetComponent<SpriteRenderer>().enabled = false;
            Tyre1.SetActive(true);
            Tyre2.SetActive(false);
            Tyre3.SetActive(false);
            Tyre4.SetActive(false);
            Tyre5.SetActive(false);
            Tyre6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2Tyre_R2") == 1)
        {
            TyreDummy.GetComponent<SpriteRenderer>().enabled = false;
            Tyre1.SetActive(false);
            Tyre2.SetActive(true);
            Tyre3.SetActive(false);
            Tyre4.SetActive(false);
            Tyre5.SetActive(false);
            Tyre6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2Tyre_R3") == 1)
        {
            TyreDummy.GetComponent<SpriteRenderer>().enabled = false;
            Tyre1.SetActive(false);
            Tyre2.SetActive(false);
            Tyre3.SetActive(true);
            Tyre4.SetActive(false);
            Tyre5.SetActive(false);
            Tyre6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2Tyre_R4") == 1)
        {
            TyreDummy.GetComponent<SpriteRenderer>().enabled = false;
            Tyre1.SetActive(false);
            Tyre2.SetActive(false);
            Tyre3.SetActive(false);
            Tyre4.SetActive(true);
            Tyre5.SetActive(false);
            Tyre6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2Tyre_R5") == 1)
        {
            TyreDummy.GetComponent<SpriteRenderer>().enabled = false;
            Tyre1.SetActive(false);
            Tyre2.SetActive(false);
            Tyre3.SetActive(false);
            Tyre4.SetActive(false);
            Tyre5.SetActive(true);
            Tyre6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2Tyre_R6") == 1)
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
            // Nothing here deactivates Tyre1 to Tyre6, so a previously shown tyre can remain
            // active beneath the dummy.
            TyreDummy.GetComponent<SpriteRenderer>().enabled = true;
        }
    }
}
