/*
 * Runs the same picker steps as L2CarHarmer on a separate set of keys, L22H1 to L22H6, which
 * L2CarHarmmerPlayerPrefs2 reads each frame. It shows Arrow where the other picker shows a dummy
 * hammer. After any of its methods, exactly one of the six keys is 1. There is no Start, so scene
 * objects keep their saved state until a button is pressed.
 */
using UnityEngine;

public class L2CarHarmer2 : MonoBehaviour
{
    public AudioClip Click;
    public GameObject Arrow;
    public GameObject Hand;
    public GameObject HarmmerPannel;
    public GameObject Harmmer;
    public GameObject More;

    public void Harmmer1()
    {
        // The UI steps are the same in all seven methods. A new picker method must copy them and
        // write all six keys.
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Arrow.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        HarmmerPannel.SetActive(false);
        Harmmer.SetActive(true);
        // Clearing the other five keys matters because the reader takes the first key equal to 1,
        // starting from L22H1. If L22H2 and L22H5 were both 1, hammer 2 would show.
        PlayerPrefs.SetInt("L22H1", 1);
        PlayerPrefs.SetInt("L22H2", 0);
        PlayerPrefs.SetInt("L22H3", 0);
        PlayerPrefs.SetInt("L22H4", 0);
        PlayerPrefs.SetInt("L22H5", 0);
        PlayerPrefs.SetInt("L22H6", 0);
    }

    public void Harmmer2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Arrow.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        HarmmerPannel.SetActive(false);
        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L22H1", 0);
        PlayerPrefs.SetInt("L22H2", 1);
        PlayerPrefs.SetInt("L22H3", 0);
        PlayerPrefs.SetInt("L22H4", 0);
        PlayerPrefs.SetInt("L22H5", 0);
        PlayerPrefs.SetInt("L22H6", 0);
    }

    public void Harmmer3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Arrow.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        HarmmerPannel.SetActive(false);
        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L22H1", 0);
        PlayerPrefs.SetInt("L22H2", 0);
        PlayerPrefs.SetInt("L22H3", 1);
        PlayerPrefs.SetInt("L22H4", 0);
        PlayerPrefs.SetInt("L22H5", 0);
        PlayerPrefs.SetInt("L22H6", 0);
    }

    public void Harmmer4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Arrow.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        HarmmerPannel.SetActive(false);
        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L22H1", 0);
        PlayerPrefs.SetInt("L22H2", 0);
        PlayerPrefs.SetInt("L22H3", 0);
        PlayerPrefs.SetInt("L22H4", 1);
        PlayerPrefs.SetInt("L22H5", 0);
        PlayerPrefs.SetInt("L22H6", 0);
    }

    public void Harmmer5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Arrow.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        HarmmerPannel.SetActive(false);
        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L22H1", 0);
        PlayerPrefs.SetInt("L22H2", 0);
        PlayerPrefs.SetInt("L22H3", 0);
        PlayerPrefs.SetInt("L22H4", 0);
        PlayerPrefs.SetInt("L22H5", 1);
        PlayerPrefs.SetInt("L22H6", 0);
    }
    /// <summary>
    /// L22H6 is the last key the reader checks, so hammer 6 appears only when L22H1 to L22H5 are
    /// all 0. Writing 0 to those five keys here ensures that.
    /// </summary>
    public void Harmmer6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Arrow.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        HarmmerPannel.SetActive(false);
        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L22H1", 0);
        PlayerPrefs.SetInt("L22H2", 0);
        PlayerPrefs.SetInt("L22H3", 0);
        PlayerPrefs.SetInt("L22H4", 0);
        PlayerPrefs.SetInt("L22H5", 0);
        PlayerPrefs.SetInt("L22H6", 1);
    }
    /// <summary>
    /// Dismissing the picker selects hammer 1, writing the same values as Harmmer1.
    /// </summary>
    public void Cross()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Arrow.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        HarmmerPannel.SetActive(false);
        Harmmer.SetActive(true);
        PlayerPrefs.SetInt("L22H1", 1);
        PlayerPrefs.SetInt("L22H2", 0);
        PlayerPrefs.SetInt("L22H3", 0);
        PlayerPrefs.SetInt("L22H4", 0);
        PlayerPrefs.SetInt("L22H5", 0);
        PlayerPrefs.SetInt("L22H6", 0);
    }
}
