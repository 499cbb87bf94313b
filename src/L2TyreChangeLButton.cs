/*
 * Button handler that hides the four hand hint objects, opens the left tyre choice panel and hides
 * its own button, so the choice can only be opened once per activation.
 */
using UnityEngine;

public class L2TyreChangeLButton : MonoBehaviour
{
    public GameObject Hand1;
    public GameObject Hand2;
    public GameObject Hand3;
    public GameObject Hand4;
    public GameObject TyreChoicePannel1;
    public GameObject Tyre_LButton;
    public void Tyre_L()
    {
        Hand1.SetActive(false);
        Hand2.SetActive(false);
        Hand3.SetActive(false);
        Hand4.SetActive(false);
        TyreChoicePannel1.SetActive(true);
        Tyre_LButton.SetActive(false);
    }
}
