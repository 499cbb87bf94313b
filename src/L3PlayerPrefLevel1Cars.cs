/*
 * Picks which of four car objects is active from the same 3C1 to 3C4 keys the paint selector uses,
 * checked in that order on every frame.
 */
using UnityEngine;

public class L3PlayerPrefLevel1Cars : MonoBehaviour
{
    public GameObject Car1;
    public GameObject Car2;
    public GameObject Car3;
    public GameObject Car4;
    // Update is called once per frame
    void Update()
    {
        // Only the first key equal to 1 counts. With 3C1 and 3C3 both set, Car1 stays active and
        // Car3 hidden. If no key is 1, nothing changes.
        if (PlayerPrefs.GetInt("3C1") == 1)
        {
            Car1.SetActive(true);
            Car2.SetActive(false);
            Car3.SetActive(false);
            Car4.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("3C2") == 1)
        {
            Car1.SetActive(false);
            Car2.SetActive(true);
            Car3.SetActive(false);
            Car4.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("3C3") == 1)
        {
            Car1.SetActive(false);
            Car2.SetActive(false);
            Car3.SetActive(true);
            Car4.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("3C4") == 1)
        {
            Car1.SetActive(false);
            Car2.SetActive(false);
            Car3.SetActive(false);
            Car4.SetActive(true);
        }
        

        
        
    }
}
