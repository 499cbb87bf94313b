/*
 * Applies the player's drying choice for the car. Dry1 to Dry6 and Cross each play the click, hide
 * the hint hand, swap each of four clean objects for its dry counterpart, show DryTimer, More and
 * Dry, and close DryPannel. They then write the six PlayerPrefs flags L3D1 to L3D6 so that only
 * the chosen one is 1. Those saved flags are what L3CarDryPlayerPref reads each frame to pick the
 * dry object to show. The methods keep no state of their own, so they may be called in any order
 * and the last call wins.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class L3CarDry : MonoBehaviour
{
    /// <summary>
    /// Clip played at this object's position by every selection method.
    /// </summary>
    public AudioClip Click;
    //hand here
    public GameObject Hand;
    //hand here end
    
    public GameObject water2Clean1;
    /// <summary>
    /// Each water2CleanN is deactivated and its water2CleanDryN activated in the same call, so
    /// after any button press only the dry object of each pair is visible.
    /// </summary>
    public GameObject water2CleanDry1;
    public GameObject water2Clean2;
    public GameObject water2CleanDry2;
    public GameObject water2Clean3;
    public GameObject water2CleanDry3;
    public GameObject water2Clean4;
    public GameObject water2CleanDry4;

    /// <summary>
    /// Selection panel; every method closes it as part of making the choice.
    /// </summary>
    public GameObject DryPannel;
    public GameObject DryTimer;
    public GameObject Dry;
    public GameObject More;

    /// <summary>
    /// Chooses option 1; the visual steps are the same in all seven methods, and only which flag
    /// gets 1 differs.
    /// </summary>
    public void Dry1()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);

        //hand here
        Hand.SetActive(false);
        //hand here end
        water2Clean1.SetActive(false);
        water2CleanDry1.SetActive(true);

        water2Clean2.SetActive(false);
        water2CleanDry2.SetActive(true);

        water2Clean3.SetActive(false);
        water2CleanDry3.SetActive(true);

        water2Clean4.SetActive(false);
        water2CleanDry4.SetActive(true);
       
        DryTimer.SetActive(true);
        More.SetActive(true);

        DryPannel.SetActive(false);
        Dry.SetActive(true);
        // All six flags are written, not just the chosen one, so an earlier choice is cleared.
        // L3CarDryPlayerPref checks L3D1 first, so if two flags were left at 1, the lower number
        // would be the one shown.
        PlayerPrefs.SetInt("L3D1", 1);
        PlayerPrefs.SetInt("L3D2", 0);
        PlayerPrefs.SetInt("L3D3", 0);
        PlayerPrefs.SetInt("L3D4", 0);
        PlayerPrefs.SetInt("L3D5", 0);
        PlayerPrefs.SetInt("L3D6", 0);
    }
    /// <summary>
    /// Chooses option 2 by setting only L3D2 to 1.
    /// </summary>
    public void Dry2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        //hand here
        Hand.SetActive(false);
        //hand here end
        water2Clean1.SetActive(false);
        water2CleanDry1.SetActive(true);

        water2Clean2.SetActive(false);
        water2CleanDry2.SetActive(true);

        water2Clean3.SetActive(false);
        water2CleanDry3.SetActive(true);

        water2Clean4.SetActive(false);
        water2CleanDry4.SetActive(true);

        DryTimer.SetActive(true);
        More.SetActive(true);
        DryPannel.SetActive(false);
        Dry.SetActive(true);
        PlayerPrefs.SetInt("L3D1", 0);
        PlayerPrefs.SetInt("L3D2", 1);
        PlayerPrefs.SetInt("L3D3", 0);
        PlayerPrefs.SetInt("L3D4", 0);
        PlayerPrefs.SetInt("L3D5", 0);
        PlayerPrefs.SetInt("L3D6", 0);
    }
    /// <summary>
    /// Chooses option 3; same visuals as Dry1.
    /// </summary>
    public void Dry3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);

        //hand here
        Hand.SetActive(false);
        //hand here end
        water2Clean1.SetActive(false);
        water2CleanDry1.SetActive(true);

        water2Clean2.SetActive(false);
        water2CleanDry2.SetActive(true);

        water2Clean3.SetActive(false);
        water2CleanDry3.SetActive(true);

        water2Clean4.SetActive(false);
        water2CleanDry4.SetActive(true);


        DryTimer.SetActive(true);
        More.SetActive(true);
        DryPannel.SetActive(false);
        Dry.SetActive(true);
       
        PlayerPrefs.SetInt("L3D1", 0);
        PlayerPrefs.SetInt("L3D2", 0);
        PlayerPrefs.SetInt("L3D3", 1);
        PlayerPrefs.SetInt("L3D4", 0);
        PlayerPrefs.SetInt("L3D5", 0);
        PlayerPrefs.SetInt("L3D6", 0);
    }

    /// <summary>
    /// Chooses option 4; only L3D4 is set to 1.
    /// </summary>
    public void Dry4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);

        //hand here
        Hand.SetActive(false);
        //hand here end
        water2Clean1.SetActive(false);
        water2CleanDry1.SetActive(true);

        water2Clean2.SetActive(false);
        water2CleanDry2.SetActive(true);

        water2Clean3.SetActive(false);
        water2CleanDry3.SetActive(true);

        water2Clean4.SetActive(false);
        water2CleanDry4.SetActive(true);


        DryTimer.SetActive(true);
        More.SetActive(true);
        DryPannel.SetActive(false);
        Dry.SetActive(true);

        
        PlayerPrefs.SetInt("L3D1", 0);
        PlayerPrefs.SetInt("L3D2", 0);
        PlayerPrefs.SetInt("L3D3", 0);
        PlayerPrefs.SetInt("L3D4", 1);
        PlayerPrefs.SetInt("L3D5", 0);
        PlayerPrefs.SetInt("L3D6", 0);
    }
    /// <summary>
    /// Chooses option 5; only L3D5 is set to 1.
    /// </summary>
    public void Dry5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);

        //hand here
        Hand.SetActive(false);
        //hand here end
        water2Clean1.SetActive(false);
        water2CleanDry1.SetActive(true);

        water2Clean2.SetActive(false);
        water2CleanDry2.SetActive(true);

        water2Clean3.SetActive(false);
        water2CleanDry3.SetActive(true);

        water2Clean4.SetActive(false);
        water2CleanDry4.SetActive(true);


        DryTimer.SetActive(true);
        More.SetActive(true);
        DryPannel.SetActive(false);
        Dry.SetActive(true);

        PlayerPrefs.SetInt("L3D1", 0);
        PlayerPrefs.SetInt("L3D2", 0);
        PlayerPrefs.SetInt("L3D3", 0);
        PlayerPrefs.SetInt("L3D4", 0);
        PlayerPrefs.SetInt("L3D5", 1);
        PlayerPrefs.SetInt("L3D6", 0);
    }
    /// <summary>
    /// Chooses option 6, the last flag L3CarDryPlayerPref checks.
    /// </summary>
    public void Dry6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);

        //hand here
        Hand.SetActive(false);
        //hand here end
        water2Clean1.SetActive(false);
        water2CleanDry1.SetActive(true);

        water2Clean2.SetActive(false);
        water2CleanDry2.SetActive(true);

        water2Clean3.SetActive(false);
        water2CleanDry3.SetActive(true);

        water2Clean4.SetActive(false);
        water2CleanDry4.SetActive(true);


        DryTimer.SetActive(true);
        More.SetActive(true);
        DryPannel.SetActive(false);
        Dry.SetActive(true);

        PlayerPrefs.SetInt("L3D1", 0);
        PlayerPrefs.SetInt("L3D2", 0);
        PlayerPrefs.SetInt("L3D3", 0);
        PlayerPrefs.SetInt("L3D4", 0);
        PlayerPrefs.SetInt("L3D5", 0);
        PlayerPrefs.SetInt("L3D6", 1);
    }

    /// <summary>
    /// Closing the panel still completes the drying step and counts as picking option 1, because
    /// the visuals match every other method and L3D1 is set to 1.
    /// </summary>
    public void Cross()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);

        //hand here
        Hand.SetActive(false);
        //hand here end
        water2Clean1.SetActive(false);
        water2CleanDry1.SetActive(true);

        water2Clean2.SetActive(false);
        water2CleanDry2.SetActive(true);

        water2Clean3.SetActive(false);
        water2CleanDry3.SetActive(true);

        water2Clean4.SetActive(false);
        water2CleanDry4.SetActive(true);


        DryTimer.SetActive(true);
        More.SetActive(true);
        DryPannel.SetActive(false);
        Dry.SetActive(true);
        // Same flag values as Dry1, so a saved earlier choice of 2 to 6 is replaced by 1.
        PlayerPrefs.SetInt("L3D1", 1);
        PlayerPrefs.SetInt("L3D2", 0);
        PlayerPrefs.SetInt("L3D3", 0);
        PlayerPrefs.SetInt("L3D4", 0);
        PlayerPrefs.SetInt("L3D5", 0);
        PlayerPrefs.SetInt("L3D6", 0);
    }
}
