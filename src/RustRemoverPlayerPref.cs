/*
 * Each frame picks which remover to show. RR1 equal to 1 wins and shows the first; otherwise RR2
 * equal to 1 shows the second. With neither key set, both objects keep their current state.
 */
using UnityEngine;
using UnityEngine.UI;
public class RustRemoverPlayerPref : MonoBehaviour {

    public GameObject RustRemover1;
    public GameObject RustRemover2;
    // Update is called once per frame
    void Update()
    {
        if(PlayerPrefs.GetInt("RR1") == 1)
        {
            RustRemover1.SetActive(true);
            RustRemover2.SetActive(false);
        }
        else if (PlayerPrefs.GetInt("RR2") == 1)
        {
            RustRemover1.SetActive(false);
            RustRemover2.SetActive(true);

        }
    }
}
