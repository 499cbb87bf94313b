/*
 * Shows one of six sponge objects according to the PlayerPrefs keys L2S1 to L2S6 written by
 * L2CarWashSponge, polling them every frame so a new pick appears on the next Update.
 */
using UnityEngine;

public class L2CarWashSpongePlayerPref : MonoBehaviour
{

   public  GameObject Sponge1;
   public   GameObject Sponge2;
   public   GameObject Sponge3;
  public    GameObject Sponge4;
   public  GameObject Sponge5;
   public   GameObject Sponge6;

    // Update is called once per frame
    void Update()
    {
        // The first key equal to 1, checked from L2S1 upward, selects the sponge. A missing key
        // reads as 0, so with no pick recorded none of the branches runs and the objects stay as
        // placed in the scene.
        if (PlayerPrefs.GetInt("L2S1")==1)
        {
            // All six are set in every branch, which keeps exactly one sponge visible.
            Sponge1.SetActive(true);
            Sponge2.SetActive(false);
             Sponge3.SetActive(false);
            Sponge4.SetActive(false);
            Sponge5.SetActive(false);
            Sponge6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2S2")==1)
        {
             Sponge1.SetActive(false);
            Sponge2.SetActive(true);
             Sponge3.SetActive(false);
            Sponge4.SetActive(false);
            Sponge5.SetActive(false);
            Sponge6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2S3")==1)
        {
             Sponge1.SetActive(false);
            Sponge2.SetActive(false);
             Sponge3.SetActive(true);
            Sponge4.SetActive(false);
            Sponge5.SetActive(false);
            Sponge6.SetActive(false);
        }

        else if (PlayerPrefs.GetInt("L2S4")==1)
        {
             Sponge1.SetActive(false);
            Sponge2.SetActive(false);
             Sponge3.SetActive(false);
            Sponge4.SetActive(true);
            Sponge5.SetActive(false);
            Sponge6.SetActive(false);
        }

         else if (PlayerPrefs.GetInt("L2S5")==1)
        {
             Sponge1.SetActive(false);
            Sponge2.SetActive(false);
             Sponge3.SetActive(false);
            Sponge4.SetActive(false);
            Sponge5.SetActive(true);
            Sponge6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L2S6")==1)
        {
            
              // With L2S6 = 1 and the other five at 0, only Sponge6 ends up active.
              Sponge1.SetActive(false);
            Sponge2.SetActive(false);
             Sponge3.SetActive(false);
            Sponge4.SetActive(false);
            Sponge5.SetActive(false);
            Sponge6.SetActive(true);
        }
        

          
    }
}
