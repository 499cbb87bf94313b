/*
 * Hides Hand, Tower1 and Tower2 every frame and turns the Canvas audio on five seconds after the
 * first frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LastPannel1Script : MonoBehaviour
{

    public GameObject Canvas;

     public GameObject Tower1;
    public GameObject Tower2;
    public GameObject Hand;
    bool SoundWin;



    // Start is called before the first frame update
    void Start()
    {
        Canvas.GetComponent<AudioSource>().enabled = false;
        SoundWin = true;

    }

    // Update is called once per frame
    void Update()
    {
        Hand.SetActive(false);
        Tower1.SetActive(false);
         Tower2.SetActive(false);
        // This is true only on the first frame, so t1 is scheduled once rather than every frame.
        if (SoundWin)
        {
        Canvas.GetComponent<AudioSource>().enabled = false;

            Invoke("t1", 5f);
            SoundWin=false;

        }




    }

    void t1()
    {
        Canvas.GetComponent<AudioSource>().enabled = true;
    }
}
