using UnityEngine;

public class RemoveBanner : MonoBehaviour {

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Polled every frame, so removal happens whenever the flag is 1.
        if (PlayerPrefs.GetInt("Remove_Banner") == 1)
        {
            admob.Admob.Instance().removeBanner("defaultBanner");

        }

    }
}
