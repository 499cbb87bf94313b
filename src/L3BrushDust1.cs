/*
 * First dust spot for the brush: a Brush-tagged contact starts Brush1's animation and this
 * object's sound, then after 0.3 s shows the effect and after 1.0 s silences the sound and hands
 * over to the second spot.
 */
using UnityEngine;

public class L3BrushDust1 : MonoBehaviour
{

    public GameObject Brush1;
    public GameObject Brush2;
    public GameObject Arrow1,Arrow2;
    public GameObject BrushEffect;

    private void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "Brush")
        {
            Arrow1.SetActive(false);
            GetComponent<AudioSource>().enabled = true;
            Brush1.GetComponent<Animator>().enabled = true;
            Brush1.GetComponent<BoxCollider2D>().enabled = false;
            Invoke("t1", 1.0f);
            Invoke("t2", 0.3f);
        }
    }
    void t2()
    {
        BrushEffect.SetActive(true);
    }
    void t1()
    {
        GetComponent<AudioSource>().enabled = false;
        Arrow2.SetActive(true);
        // Brush2's collider is turned on only here, so the second spot can react only after this
        // one has finished.
        Brush2.GetComponent<BoxCollider2D>().enabled = true;
    }
    // Update is called once per frame
    void Update()
    {

    }
}
