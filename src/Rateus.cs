/*
 * RateUs plays a click, stores "R_S" as 1 and opens a Google Play listing. Update then hides the
 * panel every frame while that key stays 1, which PlayerPrefs keeps across sessions.
 */
using UnityEngine;
using UnityEngine.UI;
public class Rateus : MonoBehaviour {

    public AudioClip Click;
    public GameObject RateUsPannel;
    // Use this for initialization
    void Start () {
	
	}
    public void RateUs()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        PlayerPrefs.SetInt("R_S", 1);
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.car.wash.station");
    }
    
    // Update is called once per frame
    void Update () {
        if (PlayerPrefs.GetInt("R_S") == 1)
        {
            RateUsPannel.SetActive(false);
        }
    }
}
