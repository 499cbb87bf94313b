/*
 * Hides level-one store buttons for purchases already recorded in PlayerPrefs. The flags are
 * polled every frame, so a purchase made while the scene is open takes effect on the next frame.
 * Any value other than 1, including a missing key that reads as 0, leaves the buttons as they are.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;

public class In_App_Level1 : MonoBehaviour
{


    /// <summary>
    /// Needs at least eight elements, since indices 0 to 7 are used.
    /// </summary>
    public GameObject[] In_App;



    // Use this for initialization
    void Start()
    {
        


    }



    // Update is called once per frame
    void Update()
    {

      
        int temp14 = PlayerPrefs.GetInt("In_App_RM_ADS");       // Remove Ads
        if (temp14 == 1)
        {
            In_App[0].SetActive(false);
            In_App[4].SetActive(false);
            In_App[5].SetActive(false);
        }

        int temp15 = PlayerPrefs.GetInt("In_App_RM_DMS");
        if (temp15 == 1)
        {
            In_App[1].SetActive(false);
            In_App[6].SetActive(false);
            In_App[7].SetActive(false);
        }

        int temp = PlayerPrefs.GetInt("In_App_UN_L1_LEVELS");   // Unlock LEvels
        if (temp == 1)
        {
            In_App[2].SetActive(false);
        }


        int temp2 = PlayerPrefs.GetInt("In_App_UN_L1_CARS");    // Unlock Cars    
        if (temp2 == 1)
        {
            In_App[3].SetActive(false);
        }




    }
}
