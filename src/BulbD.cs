/*
 * Button handler that hides HandD and BulbDown and shows the BulbChoice2 object.
 */
using UnityEngine;

public class BulbD : MonoBehaviour
{
    public GameObject HandD;
    public GameObject BulbDown;
    public GameObject BulbChoice2;

    public void ButtonDown()
    {
        HandD.SetActive(false);
        BulbChoice2.SetActive(true);
        BulbDown.SetActive(false);
    }
}
