/*
 * Hides level-three store buttons and popups. Each frame Update reads per-item purchase flags,
 * which hide indices 0 to 4, and shared flags, which hide indices 10 to 17. The public Close
 * methods, meant to be called from UI buttons, hide panels 5 to 9. Nothing here re-enables an
 * element, so once hidden it stays hidden unless other code activates it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;

public class In_App_Level3 : MonoBehaviour
{


    /// <summary>
    /// Needs at least eighteen elements, since indices 0 to 17 are all referenced.
    /// </summary>
    public GameObject[] In_App;



    // Use this for initialization
    void Start()
    {





    }






    /// <summary>
    /// Only deactivates the panel at index 5 and writes no PlayerPrefs flag. The other Close
    /// methods follow the same pattern for indices 6 to 9.
    /// </summary>
    public void L3_CW_Close()
    {

        In_App[5].SetActive(false);

    }


    public void L3_CP_Close()
    {

        In_App[6].SetActive(false);

    }


    public void L3_CR_Close()
    {

        In_App[7].SetActive(false);

    }


    public void L3_FP_Close()
    {

        In_App[8].SetActive(false);

    }

    public void L3_CT_Close()
    {

        In_App[9].SetActive(false);

    }


    // Update is called once per frame
    void Update()
    {


        // Each item flag hides exactly one button. A value of 1 hides it, and anything else,
        // including an unset key, leaves it visible.
        int temp = PlayerPrefs.GetInt("In_App_L3_CW");      // Chassis Weld  
        if (temp == 1)
        {
            In_App[0].SetActive(false);
        }

        int temp1 = PlayerPrefs.GetInt("In_App_L3_CP");     // Chassis Paint    
        if (temp1 == 1)
        {
            In_App[1].SetActive(false);
        }

        int temp2 = PlayerPrefs.GetInt("In_App_L3_CR");     // Chassis Rust
        if (temp2 == 1)
        {
            In_App[2].SetActive(false);
        }

        int temp3 = PlayerPrefs.GetInt("In_App_L3_FP");     // Fozzy Paint   
        if (temp3 == 1)
        {
            In_App[3].SetActive(false);
        }
        int temp4 = PlayerPrefs.GetInt("In_App_L3_CT");     // Chassis Tyre    
        if (temp4 == 1)
        {
            In_App[4].SetActive(false);
        }





        // Level one and level two read these same keys, so one purchase hides the matching buttons
        // in every level scene.
        int temp5 = PlayerPrefs.GetInt("In_App_RM_ADS");       // Remove Ads
        if (temp5 == 1)
        {
            In_App[10].SetActive(false);
            In_App[14].SetActive(false);
            In_App[15].SetActive(false);
        }

        int temp6 = PlayerPrefs.GetInt("In_App_RM_DMS");
        if (temp6 == 1)
        {
            In_App[11].SetActive(false);
            In_App[16].SetActive(false);
            In_App[17].SetActive(false);
        }

        // This key is per level, so unlocking level three's levels leaves the other levels'
        // buttons untouched.
        int temp7 = PlayerPrefs.GetInt("In_App_UN_L3_LEVELS"); 
        if (temp7 == 1)
        {
            In_App[12].SetActive(false);
        }


        int temp8 = PlayerPrefs.GetInt("In_App_UN_L3_CARS");  
        if (temp8 == 1)
        {
            In_App[13].SetActive(false);
        }




    }
}
