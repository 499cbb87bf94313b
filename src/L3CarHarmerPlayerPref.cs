/*
 * Each frame, reads PlayerPrefs keys L3H1 to L3H6 in order and acts on the first key holding
 * exactly 1. It turns on the object with that index in four groups of six objects and turns off
 * the other five in each group. If no key is 1, no branch runs and every object keeps its current
 * state. This includes a first run, where GetInt returns its default of 0. Because this runs every
 * frame, while a key is 1 any other change to these objects is overwritten on the next frame.
 */
using UnityEngine;

public class L3CarHarmerPlayerPref : MonoBehaviour
{
    /// <summary>
    /// These are four parallel groups indexed 1 to 6: Harmer, AHarmer, BHarmer and CHarmer. Each
    /// branch selects the same index in all four groups, so the groups show matching variants.
    /// </summary>
    public GameObject Harmer1;
    public GameObject Harmer2;
    public GameObject Harmer3;
    public GameObject Harmer4;
    public GameObject Harmer5;
    public GameObject Harmer6;

    public GameObject AHarmer1;
    public GameObject AHarmer2;
    public GameObject AHarmer3;
    public GameObject AHarmer4;
    public GameObject AHarmer5;
    public GameObject AHarmer6;

    public GameObject BHarmer1;
    public GameObject BHarmer2;
    public GameObject BHarmer3;
    public GameObject BHarmer4;
    public GameObject BHarmer5;
    public GameObject BHarmer6;

    public GameObject CHarmer1;
    public GameObject CHarmer2;
    public GameObject CHarmer3;
    public GameObject CHarmer4;
    public GameObject CHarmer5;
    public GameObject CHarmer6;

    // Update is called once per frame
    void Update()
    {
        // The else-if chain gives lower numbers priority. For example, with L3H2 and L3H5 both set
        // to 1, only this chain's L3H2 branch runs and index 2 is shown. L3H5 is ignored until
        // L3H2 is no longer 1.
        if (PlayerPrefs.GetInt("L3H1") == 1)
        {
            Harmer1.SetActive(true);
            Harmer2.SetActive(false);
            Harmer3.SetActive(false);
            Harmer4.SetActive(false);
            Harmer5.SetActive(false);
            Harmer6.SetActive(false);

            AHarmer1.SetActive(true);
            AHarmer2.SetActive(false);
            AHarmer3.SetActive(false);
            AHarmer4.SetActive(false);
            AHarmer5.SetActive(false);
            AHarmer6.SetActive(false);

            // The B and C groups get the same index as the first two groups, keeping all four in
            // step.
            BHarmer1.SetActive(true);
            BHarmer2.SetActive(false);
            BHarmer3.SetActive(false);
            BHarmer4.SetActive(false);
            BHarmer5.SetActive(false);
            BHarmer6.SetActive(false);
            CHarmer1.SetActive(true);
            CHarmer2.SetActive(false);
            CHarmer3.SetActive(false);
            CHarmer4.SetActive(false);
            CHarmer5.SetActive(false);
            CHarmer6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3H2") == 1)
        {
            Harmer1.SetActive(false);
            Harmer2.SetActive(true);
            Harmer3.SetActive(false);
            Harmer4.SetActive(false);
            Harmer5.SetActive(false);
            Harmer6.SetActive(false);

            AHarmer1.SetActive(false);
            AHarmer2.SetActive(true);
            AHarmer3.SetActive(false);
            AHarmer4.SetActive(false);
            AHarmer5.SetActive(false);
            AHarmer6.SetActive(false);

            BHarmer1.SetActive(false);
            BHarmer2.SetActive(true);
            BHarmer3.SetActive(false);
            BHarmer4.SetActive(false);
            BHarmer5.SetActive(false);
            BHarmer6.SetActive(false);

            CHarmer1.SetActive(false);
            CHarmer2.SetActive(true);
            CHarmer3.SetActive(false);
            CHarmer4.SetActive(false);
            CHarmer5.SetActive(false);
            CHarmer6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3H3") == 1)
        {
            Harmer1.SetActive(false);
            Harmer2.SetActive(false);
            Harmer3.SetActive(true);
            Harmer4.SetActive(false);
            Harmer5.SetActive(false);
            Harmer6.SetActive(false);

            AHarmer1.SetActive(false);
            AHarmer2.SetActive(false);
            AHarmer3.SetActive(true);
            AHarmer4.SetActive(false);
            AHarmer5.SetActive(false);
            AHarmer6.SetActive(false);

            BHarmer1.SetActive(false);
            BHarmer2.SetActive(false);
            BHarmer3.SetActive(true);
            BHarmer4.SetActive(false);
            BHarmer5.SetActive(false);
            BHarmer6.SetActive(false);

            CHarmer1.SetActive(false);
            CHarmer2.SetActive(false);
            CHarmer3.SetActive(true);
            CHarmer4.SetActive(false);
            CHarmer5.SetActive(false);
            CHarmer6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3H4") == 1)
        {
            Harmer1.SetActive(false);
            Harmer2.SetActive(false);
            Harmer3.SetActive(false);
            Harmer4.SetActive(true);
            Harmer5.SetActive(false);
            Harmer6.SetActive(false);

            AHarmer1.SetActive(false);
            AHarmer2.SetActive(false);
            AHarmer3.SetActive(false);
            AHarmer4.SetActive(true);
            AHarmer5.SetActive(false);
            AHarmer6.SetActive(false);

            BHarmer1.SetActive(false);
            BHarmer2.SetActive(false);
            BHarmer3.SetActive(false);
            BHarmer4.SetActive(true);
            BHarmer5.SetActive(false);
            BHarmer6.SetActive(false);

            CHarmer1.SetActive(false);
            CHarmer2.SetActive(false);
            CHarmer3.SetActive(false);
            CHarmer4.SetActive(true);
            CHarmer5.SetActive(false);
            CHarmer6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3H5") == 1)
        {
            Harmer1.SetActive(false);
            Harmer2.SetActive(false);
            Harmer3.SetActive(false);
            Harmer4.SetActive(false);
            Harmer5.SetActive(true);
            Harmer6.SetActive(false);

            AHarmer1.SetActive(false);
            AHarmer2.SetActive(false);
            AHarmer3.SetActive(false);
            AHarmer4.SetActive(false);
            AHarmer5.SetActive(true);
            AHarmer6.SetActive(false);

            BHarmer1.SetActive(false);
            BHarmer2.SetActive(false);
            BHarmer3.SetActive(false);
            BHarmer4.SetActive(false);
            BHarmer5.SetActive(true);
            BHarmer6.SetActive(false);

            CHarmer1.SetActive(false);
            CHarmer2.SetActive(false);
            CHarmer3.SetActive(false);
            CHarmer4.SetActive(false);
            CHarmer5.SetActive(true);
            CHarmer6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3H6") == 1)
        {
            Harmer1.SetActive(false);
            Harmer2.SetActive(false);
            Harmer3.SetActive(false);
            Harmer4.SetActive(false);
            Harmer5.SetActive(false);
            Harmer6.SetActive(true);

            AHarmer1.SetActive(false);
            AHarmer2.SetActive(false);
            AHarmer3.SetActive(false);
            AHarmer4.SetActive(false);
            AHarmer5.SetActive(false);
            AHarmer6.SetActive(true);

            BHarmer1.SetActive(false);
            BHarmer2.SetActive(false);
            BHarmer3.SetActive(false);
            BHarmer4.SetActive(false);
            BHarmer5.SetActive(false);
            BHarmer6.SetActive(true);

            CHarmer1.SetActive(false);
            CHarmer2.SetActive(false);
            CHarmer3.SetActive(false);
            CHarmer4.SetActive(false);
            CHarmer5.SetActive(false);
            CHarmer6.SetActive(true);
        }

    }
}
