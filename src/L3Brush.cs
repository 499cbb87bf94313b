/*
 * Button handlers for picking one of two rust removers: each plays a click, shows the arrow, More
 * and the brush, hides the picker panel, and stores the choice in PlayerPrefs.
 */
using UnityEngine;

public class L3Brush : MonoBehaviour {

    public AudioClip Click;
    public GameObject BrushPannel;
    public GameObject BrushTransform, More;
    public GameObject Arrow1, CarHammer2;
    // Use this for initialization
    void Start () {
        CarHammer2.SetActive(false);
    }
    public void RustRemover_1()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Arrow1.SetActive(true);
        More.SetActive(true);
        BrushPannel.SetActive(false);
        BrushTransform.SetActive(true);
        // Both flags are written as a pair, one set to 1 and the other to 0, so only the chosen
        // brush reads as set.
        PlayerPrefs.SetInt("L3Brush1", 1);
        PlayerPrefs.SetInt("L3Brush2", 0);
    }
    public void RustRemover_2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Arrow1.SetActive(true);
        More.SetActive(true);
        BrushPannel.SetActive(false);
        BrushTransform.SetActive(true);
        PlayerPrefs.SetInt("L3Brush1", 0);
        PlayerPrefs.SetInt("L3Brush2", 1);
    }
}
