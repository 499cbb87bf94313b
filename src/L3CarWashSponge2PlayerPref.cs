/*
 * Shows the sponge chosen on the selection panel and opens the matching cleaner. Update polls the
 * keys L32S1 to L32S6 every frame and turns on only the Sponge object whose key is 1. It tests the
 * keys in ascending order, so the lowest index set to 1 wins. The public SpongN methods play the
 * click, hide More and the Sponge group, show SpongeCleanerParent and leave only the matching
 * cleaner active. The handlers never read the keys, so which cleaner opens depends only on which
 * method is called, not on the saved choice.
 */
using UnityEngine;

public class L3CarWashSponge2PlayerPref : MonoBehaviour
{

    public GameObject More;
    
    public AudioClip Click;
    public GameObject Sponge;
    /// <summary>
    /// The sponges on display. Only Update drives them, from the saved keys.
    /// </summary>
    public GameObject Sponge1,Sponge2, Sponge3, Sponge4, Sponge5, Sponge6;

    public GameObject SpongeCleanerParent;
    /// <summary>
    /// Cleaner variants; each SpongN method leaves exactly one of them on.
    /// </summary>
    public GameObject SpongeCleaner1,SpongeCleaner2, SpongeCleaner3, SpongeCleaner4, SpongeCleaner5, SpongeCleaner6;

    /// <summary>
    /// Opens cleaner 1. Hiding Sponge and More and showing SpongeCleanerParent in the same call
    /// replaces the selection view with the cleaner view.
    /// </summary>
    public void Spong1()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(false);
        Sponge.SetActive(false);
        SpongeCleanerParent.SetActive(true);
        SpongeCleaner1.SetActive(true);
        SpongeCleaner2.SetActive(false);
        SpongeCleaner3.SetActive(false);
        SpongeCleaner4.SetActive(false);
        SpongeCleaner5.SetActive(false);
        SpongeCleaner6.SetActive(false);
    }

    /// <summary>
    /// Same as Spong1, but cleaner 2 is the only one left active.
    /// </summary>
    public void Spong2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(false);
        Sponge.SetActive(false);
        SpongeCleanerParent.SetActive(true);
        SpongeCleaner1.SetActive(false);
        SpongeCleaner2.SetActive(true);
        SpongeCleaner3.SetActive(false);
        SpongeCleaner4.SetActive(false);
        SpongeCleaner5.SetActive(false);
        SpongeCleaner6.SetActive(false);
    }
    /// <summary>
    /// Same as Spong1, but cleaner 3 is the only one left active.
    /// </summary>
    public void Spong3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(false);
        Sponge.SetActive(false);
        SpongeCleanerParent.SetActive(true);
        SpongeCleaner1.SetActive(false);
        SpongeCleaner2.SetActive(false);
        SpongeCleaner3.SetActive(true);
        SpongeCleaner4.SetActive(false);
        SpongeCleaner5.SetActive(false);
        SpongeCleaner6.SetActive(false);
    }
    /// <summary>
    /// Same as Spong1, but cleaner 4 is the only one left active.
    /// </summary>
    public void Spong4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(false);
        Sponge.SetActive(false);
        SpongeCleanerParent.SetActive(true);
        SpongeCleaner1.SetActive(false);
        SpongeCleaner2.SetActive(false);
        SpongeCleaner3.SetActive(false);
        SpongeCleaner4.SetActive(true);
        SpongeCleaner5.SetActive(false);
        SpongeCleaner6.SetActive(false);
    }
    /// <summary>
    /// Same as Spong1, but cleaner 5 is the only one left active.
    /// </summary>
    public void Spong5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(false);
        Sponge.SetActive(false);
        SpongeCleanerParent.SetActive(true);
        SpongeCleaner1.SetActive(false);
        SpongeCleaner2.SetActive(false);
        SpongeCleaner3.SetActive(false);
        SpongeCleaner4.SetActive(false);
        SpongeCleaner5.SetActive(true);
        SpongeCleaner6.SetActive(false);
    }
    /// <summary>
    /// Same as Spong1, but cleaner 6 is the only one left active.
    /// </summary>
    public void Spong6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        More.SetActive(false);
        Sponge.SetActive(false);
        SpongeCleanerParent.SetActive(true);
        SpongeCleaner1.SetActive(false);
        SpongeCleaner2.SetActive(false);
        SpongeCleaner3.SetActive(false);
        SpongeCleaner4.SetActive(false);
        SpongeCleaner5.SetActive(false);
        SpongeCleaner6.SetActive(true);
    }

    /// <summary>
    /// Runs every frame, so a choice written by L3CarWashSponge2 shows up on the next frame without
    /// either script calling the other. For example, L32S1 = 0, L32S2 = 0 and L32S3 = 1 turn on
    /// only Sponge3.
    /// </summary>
    void Update()
    {
        // Tested first, so if L32S1 and a later key were both 1, sponge 1 would be shown.
        if(PlayerPrefs.GetInt("L32S1")==1)
        {
            Sponge1.SetActive(true);
            Sponge2.SetActive(false);
            Sponge3.SetActive(false);
            Sponge4.SetActive(false);
            Sponge5.SetActive(false);
            Sponge6.SetActive(false);
        }

        else if (PlayerPrefs.GetInt("L32S2") == 1)
        {
            Sponge1.SetActive(false);
            Sponge2.SetActive(true);
            Sponge3.SetActive(false);
            Sponge4.SetActive(false);
            Sponge5.SetActive(false);
            Sponge6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L32S3") == 1)
        {
            Sponge1.SetActive(false);
            Sponge2.SetActive(false);
            Sponge3.SetActive(true);
            Sponge4.SetActive(false);
            Sponge5.SetActive(false);
            Sponge6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L32S4") == 1)
        {
            Sponge1.SetActive(false);
            Sponge2.SetActive(false);
            Sponge3.SetActive(false);
            Sponge4.SetActive(true);
            Sponge5.SetActive(false);
            Sponge6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L32S5") == 1)
        {
            Sponge1.SetActive(false);
            Sponge2.SetActive(false);
            Sponge3.SetActive(false);
            Sponge4.SetActive(false);
            Sponge5.SetActive(true);
            Sponge6.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("L32S6") == 1)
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
