/*
 * Button handler for the right tyre. It hides the four hand hints, opens the second tyre choice
 * panel and hides its own button.
 */
using UnityEngine;

public class L2TyreChangeRButton : MonoBehaviour
{
    public GameObject Hand1;
    public GameObject Hand2;
    public GameObject Hand3;
    public GameObject Hand4;


    public GameObject TyreChoicePannel2;
    public GameObject Tyre_RButton;
    public void Tyre_R()
    {
        Hand1.SetActive(false);
        Hand2.SetActive(false);
        Hand3.SetActive(false);
        Hand4.SetActive(false);
        TyreChoicePannel2.SetActive(true);
        Tyre_RButton.SetActive(false);
    }
}
