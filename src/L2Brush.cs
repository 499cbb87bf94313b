/*
 * Brush selection panel for level two. Start hides CarHammer2. Each button plays a click, shows
 * the arrow and the More object, closes the panel and shows the draggable brush.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class L2Brush : MonoBehaviour
{

    public AudioClip Click;
    public GameObject CarHammer2;
    public GameObject BrushPannel;
    public GameObject BrushTransform;
    public GameObject More;
    public GameObject Arrow1;




    void Start()
    {


        CarHammer2.SetActive(false);
    }


    public void RustRemover_1()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Arrow1.SetActive(true);
        More.SetActive(true);
        BrushPannel.SetActive(false);
        BrushTransform.SetActive(true);
        // The two flags are written as a pair, so exactly one of L2Brush1 and L2Brush2 is 1 after
        // either button.
        PlayerPrefs.SetInt("L2Brush1", 1);
        PlayerPrefs.SetInt("L2Brush2", 0);



    }

    public void RustRemover_2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Arrow1.SetActive(true);
        More.SetActive(true);
        BrushPannel.SetActive(false);
        BrushTransform.SetActive(true);
        PlayerPrefs.SetInt("L2Brush1", 0);
        PlayerPrefs.SetInt("L2Brush2", 1);



    }





}
