/*
 * Each frame, shows the one of six objects whose PlayerPrefs key among L32H1 to L32H6 is 1 and
 * hides the other five. L3CarHarmer2 writes these keys. The keys are tested in order, L32H1 first,
 * so the first key holding 1 wins. If none holds 1, for example on a first run, no object is
 * changed.
 */
using UnityEngine;

public class L3CarHarmmerPlayerPrefs2 : MonoBehaviour
{
    public GameObject Harmer1;
    public GameObject Harmer2;
    public GameObject Harmer3;
    public GameObject Harmer4;
    public GameObject Harmer5;
    public GameObject Harmer6;


    private void Update()
    {
        // Because this runs every frame, a pick made by an L3CarHarmer2 handler shows on the next
        // frame. While a key is 1, other changes to these six objects are overwritten.
        if (PlayerPrefs.GetInt("L32H1") == 1)
        {
            Harmer1.SetActive(true);
            Harmer2.SetActive(false);
            Harmer3.SetActive(false);
            Harmer4.SetActive(false);
            Harmer5.SetActive(false);
            Harmer6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L32H2") == 1)
        {
            Harmer1.SetActive(false);
            Harmer2.SetActive(true);
            Harmer3.SetActive(false);
            Harmer4.SetActive(false);
            Harmer5.SetActive(false);
            Harmer6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L32H3") == 1)
        {
            Harmer1.SetActive(false);
            Harmer2.SetActive(false);
            Harmer3.SetActive(true);
            Harmer4.SetActive(false);
            Harmer5.SetActive(false);
            Harmer6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L32H4") == 1)
        {
            Harmer1.SetActive(false);
            Harmer2.SetActive(false);
            Harmer3.SetActive(false);
            Harmer4.SetActive(true);
            Harmer5.SetActive(false);
            Harmer6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L32H5") == 1)
        {
            Harmer1.SetActive(false);
            Harmer2.SetActive(false);
            Harmer3.SetActive(false);
            Harmer4.SetActive(false);
            Harmer5.SetActive(true);
            Harmer6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L32H6") == 1)
        {
            // Taken only if L32H1 to L32H5 all read something other than 1.
            Harmer1.SetActive(false);
            Harmer2.SetActive(false);
            Harmer3.SetActive(false);
            Harmer4.SetActive(false);
            Harmer5.SetActive(false);
            Harmer6.SetActive(true);
        }


        
    }
}
