/*
 * Mirrors the choice made in L2CarHarmer2. Every frame it reads L22H1 to L22H6 in order and shows
 * only the Harmer object whose number matches the first key equal to 1. If no key is set, as
 * before L2CarHarmer2 has run, nothing changes.
 */
using UnityEngine;

public class L2CarHarmmerPlayerPrefs2 : MonoBehaviour
{
    public GameObject Harmer1;
    public GameObject Harmer2;
    public GameObject Harmer3;
    public GameObject Harmer4;
    public GameObject Harmer5;
    public GameObject Harmer6;


    // Update is called once per frame
    void Update()
    {
        // Lower numbers take priority because of the else-if chain. L2CarHarmer2 clears the other
        // five keys, so only one key can match.
        if (PlayerPrefs.GetInt("L22H1") == 1)
        {
            Harmer1.SetActive(true);
            Harmer2.SetActive(false);
            Harmer3.SetActive(false);
            Harmer4.SetActive(false);
            Harmer5.SetActive(false);
            Harmer6.SetActive(false);
        }

        else if (PlayerPrefs.GetInt("L22H2") == 1)
        {
            Harmer1.SetActive(false);
            Harmer2.SetActive(true);
            Harmer3.SetActive(false);
            Harmer4.SetActive(false);
            Harmer5.SetActive(false);
            Harmer6.SetActive(false);
        }

        else if (PlayerPrefs.GetInt("L22H3") == 1)
        {
            Harmer1.SetActive(false);
            Harmer2.SetActive(false);
            Harmer3.SetActive(true);
            Harmer4.SetActive(false);
            Harmer5.SetActive(false);
            Harmer6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L22H4") == 1)
        {
            Harmer1.SetActive(false);
            Harmer2.SetActive(false);
            Harmer3.SetActive(false);
            Harmer4.SetActive(true);
            Harmer5.SetActive(false);
            Harmer6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L22H5") == 1)
        {
            Harmer1.SetActive(false);
            Harmer2.SetActive(false);
            Harmer3.SetActive(false);
            Harmer4.SetActive(false);
            Harmer5.SetActive(true);
            Harmer6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L22H6") == 1)
        {
            Harmer1.SetActive(false);
            Harmer2.SetActive(false);
            Harmer3.SetActive(false);
            Harmer4.SetActive(false);
            Harmer5.SetActive(false);
            // The state is reapplied every frame, so other scripts cannot keep a different hammer
            // active while a key is 1.
            Harmer6.SetActive(true);
        }
    }
}
