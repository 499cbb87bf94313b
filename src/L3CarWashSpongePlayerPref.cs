/*
 * Shows a saved sponge choice on six display objects for the first car wash panel, using the keys
 * L3S1 to L3S6 rather than the L32 keys. Every frame, Update turns on only the Sponge object whose
 * key is 1.
 */
using UnityEngine;

public class L3CarWashSpongePlayerPref : MonoBehaviour
{
    public GameObject Sponge1;
    public GameObject Sponge2;
    public GameObject Sponge3;
    public GameObject Sponge4;
    public GameObject Sponge5;
    public GameObject Sponge6;

    /// <summary>
    /// Keys are tested in ascending order and the first one equal to 1 wins. For example, L3S2 = 1
    /// and L3S5 = 1 together show only Sponge2. A missing key reads as 0, so if no key is 1, no
    /// branch runs and the objects stay as they were.
    /// </summary>
    private void Update()
    {
        if (PlayerPrefs.GetInt("L3S1") == 1)
        {
            Sponge1.SetActive(true);
            Sponge2.SetActive(false);
            Sponge3.SetActive(false);
            Sponge4.SetActive(false);
            Sponge5.SetActive(false);
            Sponge6.SetActive(false);
        }

        else if (PlayerPrefs.GetInt("L3S2") == 1)
        {
            Sponge1.SetActive(false);
            Sponge2.SetActive(true);
            Sponge3.SetActive(false);
            Sponge4.SetActive(false);
            Sponge5.SetActive(false);
            Sponge6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3S3") == 1)
        {
            Sponge1.SetActive(false);
            Sponge2.SetActive(false);
            Sponge3.SetActive(true);
            Sponge4.SetActive(false);
            Sponge5.SetActive(false);
            Sponge6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3S4") == 1)
        {
            Sponge1.SetActive(false);
            Sponge2.SetActive(false);
            Sponge3.SetActive(false);
            Sponge4.SetActive(true);
            Sponge5.SetActive(false);
            Sponge6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3S5") == 1)
        {
            Sponge1.SetActive(false);
            Sponge2.SetActive(false);
            Sponge3.SetActive(false);
            Sponge4.SetActive(false);
            Sponge5.SetActive(true);
            Sponge6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L3S6") == 1)
        {
            Sponge1.SetActive(false);
            Sponge2.SetActive(false);
            Sponge3.SetActive(false);
            Sponge4.SetActive(false);
            Sponge5.SetActive(false);
            Sponge6.SetActive(true);
        }
    }
}
