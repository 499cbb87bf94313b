/*
 * Drives the sponge visuals for the second car-wash stage from two inputs. The Spong1 to Spong6
 * handlers play the click clip, hide More and Sponge, and open SpongeCleanerParent with only the
 * matching SpongeCleaner child active. Separately, Update polls the PlayerPrefs keys L22S1 to
 * L22S6, written by L2CarWashSponge2, and shows only the Sponge child whose key is 1. The handlers
 * never read or write those keys, so the cleaner chosen here and the sponge shown by Update do not
 * depend on each other.
 */
using UnityEngine;

public class L2CarWashSponge2PlayerPref : MonoBehaviour
{
    public GameObject More;
    public AudioClip Click;
  public GameObject Sponge;
   public  GameObject Sponge1;
   public   GameObject Sponge2;
   public   GameObject Sponge3;
  public    GameObject Sponge4;
   public  GameObject Sponge5;
   public   GameObject Sponge6;

   public  GameObject SpongeCleanerParent;
   public   GameObject SpongeCleaner1;
   public   GameObject SpongeCleaner2;
   public   GameObject SpongeCleaner3;
   public  GameObject SpongeCleaner4;
   public   GameObject SpongeCleaner5;
  public    GameObject SpongeCleaner6;
   #region Sponge CleanerSponge2
   /// <summary>
   /// The five other cleaners are switched off explicitly, so picking a second handler after a
   /// first leaves just one cleaner visible.
   /// </summary>
   public void Spong1()
    {
         More.SetActive(false);

        AudioSource.PlayClipAtPoint(Click, transform.position);
        // Sponge is hidden while the cleaner parent is shown, so the two never appear together
        // after a pick.
        Sponge.SetActive(false);
        SpongeCleanerParent.SetActive(true);
        SpongeCleaner1.SetActive(true);
         SpongeCleaner2.SetActive(false);
        SpongeCleaner3.SetActive(false);
        SpongeCleaner4.SetActive(false);
        SpongeCleaner5.SetActive(false);
        SpongeCleaner6.SetActive(false);

    }
    public void Spong2()
    {
         More.SetActive(false);

        AudioSource.PlayClipAtPoint(Click, transform.position);
        Sponge.SetActive(false);
        SpongeCleanerParent.SetActive(true);
         SpongeCleaner1.SetActive(false);
        SpongeCleaner2.SetActive(true);
        SpongeCleaner3.SetActive(false);
        SpongeCleaner4.SetActive(false);
        SpongeCleaner5.SetActive(false);
        SpongeCleaner6.SetActive(false);
    }
    public void Spong3()
    {
         More.SetActive(false);

        AudioSource.PlayClipAtPoint(Click, transform.position);
        Sponge.SetActive(false);
        SpongeCleanerParent.SetActive(true);
         SpongeCleaner1.SetActive(false);
        SpongeCleaner2.SetActive(false);
        SpongeCleaner3.SetActive(true);
        SpongeCleaner4.SetActive(false);
        SpongeCleaner5.SetActive(false);
        SpongeCleaner6.SetActive(false);
    }

    public void Spong4()
    {
         More.SetActive(false);

        AudioSource.PlayClipAtPoint(Click, transform.position);
        Sponge.SetActive(false);
        SpongeCleanerParent.SetActive(true);
         SpongeCleaner1.SetActive(false);
        SpongeCleaner2.SetActive(false);
        SpongeCleaner3.SetActive(false);
        SpongeCleaner4.SetActive(true);
        SpongeCleaner5.SetActive(false);
        SpongeCleaner6.SetActive(false);
    }

    public void Spong5()
    {
         More.SetActive(false);

        AudioSource.PlayClipAtPoint(Click, transform.position);
        Sponge.SetActive(false);
        SpongeCleanerParent.SetActive(true);
         SpongeCleaner1.SetActive(false);
        SpongeCleaner2.SetActive(false);
        SpongeCleaner3.SetActive(false);
        SpongeCleaner4.SetActive(false);
        SpongeCleaner5.SetActive(true);
        SpongeCleaner6.SetActive(false);
    }

    public void Spong6()
    {
         More.SetActive(false);

        AudioSource.PlayClipAtPoint(Click, transform.position);
        Sponge.SetActive(false);
        SpongeCleanerParent.SetActive(true);
         SpongeCleaner1.SetActive(false);
        SpongeCleaner2.SetActive(false);
        SpongeCleaner3.SetActive(false);
        SpongeCleaner4.SetActive(false);
        SpongeCleaner5.SetActive(false);
        SpongeCleaner6.SetActive(true);
    }
    #endregion
    // Update is called once per frame
    void Update()
    {
        // The keys are checked in order, and the first one equal to 1 decides. GetInt returns 0
        // for a missing key, so before any pick no branch runs and the Sponge children keep their
        // scene state. Example: with L22S3 = 1 and all others 0, only Sponge3 is shown each frame.
        if (PlayerPrefs.GetInt("L22S1")==1)
        {
            // All six objects are written every frame, which keeps them one-hot even if something
            // else toggles a sponge in between.
            Sponge1.SetActive(true);
            Sponge2.SetActive(false);
             Sponge3.SetActive(false);
            Sponge4.SetActive(false);
            Sponge5.SetActive(false);
            Sponge6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L22S2")==1)
        {
             // This branch is reached only when L22S1 is not 1, so if two keys were 1 the lower
             // number would win.
             Sponge1.SetActive(false);
            Sponge2.SetActive(true);
             Sponge3.SetActive(false);
            Sponge4.SetActive(false);
            Sponge5.SetActive(false);
            Sponge6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L22S3")==1)
        {
             Sponge1.SetActive(false);
            Sponge2.SetActive(false);
             Sponge3.SetActive(true);
            Sponge4.SetActive(false);
            Sponge5.SetActive(false);
            Sponge6.SetActive(false);
        }

        else if (PlayerPrefs.GetInt("L22S4")==1)
        {
             Sponge1.SetActive(false);
            Sponge2.SetActive(false);
             Sponge3.SetActive(false);
            Sponge4.SetActive(true);
            Sponge5.SetActive(false);
            Sponge6.SetActive(false);
        }

         else if (PlayerPrefs.GetInt("L22S5")==1)
        {
             Sponge1.SetActive(false);
            Sponge2.SetActive(false);
             Sponge3.SetActive(false);
            Sponge4.SetActive(false);
            Sponge5.SetActive(true);
            Sponge6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L22S6")==1)
        {
            
              // This is the last branch. If none of the six keys is 1, the previous frame's
              // visibility is left as it was.
              Sponge1.SetActive(false);
            Sponge2.SetActive(false);
             Sponge3.SetActive(false);
            Sponge4.SetActive(false);
            Sponge5.SetActive(false);
            Sponge6.SetActive(true);
        }
        

          
    }
}
