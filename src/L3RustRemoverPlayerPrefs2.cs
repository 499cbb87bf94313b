/*
 * Each frame, shows one of two remover objects from the "L32RR1" and "L32RR2" keys that
 * L3RustRemover2 writes; the first key wins, and if neither is 1 nothing changes.
 */
using UnityEngine;

public class L3RustRemoverPlayerPrefs2 : MonoBehaviour
{
    public GameObject RustRemover1;
    public GameObject RustRemover2;


    // Update is called once per frame
    void Update()
    {
        // Because the check is repeated every frame, the choice shown always matches the stored
        // key.
        if (PlayerPrefs.GetInt("L32RR1") == 1)
        {
            RustRemover1.SetActive(true);
            RustRemover2.SetActive(false);

        }
        else if (PlayerPrefs.GetInt("L32RR2") == 1)
        {
            RustRemover1.SetActive(false);
            RustRemover2.SetActive(true);

        }
    }
}
