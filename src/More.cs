/*
 * Button handler that plays the click sound at this object's position, switches on the panel and
 * its AudioSource, and then hides More1.
 */
using UnityEngine;
using UnityEngine.UI;


public class More : MonoBehaviour {

    public AudioClip Click;
    public GameObject ShowPannel;
    public GameObject More1;
    public void MoreButton()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        ShowPannel.GetComponent<AudioSource>().enabled = true;
        ShowPannel.SetActive(true);
        More1.SetActive(false);
    }   
}
