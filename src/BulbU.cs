/*
 * Button handler that hides HandU and BulbUp and shows the BulbChoice1 panel object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BulbU : MonoBehaviour
{
    public GameObject HandU;
    public GameObject BulbUp;
    public GameObject BulbChoice1;

    public void ButtonUp()
    {
        HandU.SetActive(false);
        BulbChoice1.SetActive(true);
        BulbUp.SetActive(false);
    }
}
