/*
 * Sets up and handles the inflator tool buttons. Start switches on all eight tyre objects. Each of
 * the six Inflator handlers and Cross plays a click sound, shows the arrow, R and L indicators,
 * the More object and the inflator itself, and hides Hand and the selection panel. It then records
 * the choice in PlayerPrefs keys L3I1 to L3I6, with only the chosen key set to 1. All handlers
 * give the same view, so the stored keys are what tells one pick from another.
 */
using UnityEngine;
using UnityEngine.UI;

public class L3CarInflator : MonoBehaviour
{
    public AudioClip Click;

    /// <summary>
    /// Every handler switches on the four arrow objects plus InflatorR and InflatorL. Nothing here
    /// switches them off.
    /// </summary>
    public GameObject InflatorArrows1;
    public GameObject InflatorArrows2;
    public GameObject InflatorArrows3;
    public GameObject InflatorArrows4;
    public GameObject InflatorR;
    public GameObject InflatorL;

    public GameObject Hand;
    public GameObject InflatorPannel;
    public GameObject Inflator;
    public GameObject More;

    /// <summary>
    /// All eight tyre objects are switched on in Start. No handler touches them afterwards.
    /// </summary>
    public GameObject Tyre1;
    public GameObject Tyre2;
    public GameObject Tyre3;
    public GameObject Tyre4;
    public GameObject Tyre5;
    public GameObject Tyre6;
    public GameObject Tyre7;
    public GameObject Tyre8;

    // Start is called before the first frame update
   void Start()
    {
		// Forces each tyre active at startup, whatever state it was saved with in the scene.
		Tyre1.SetActive(true);
		Tyre2.SetActive(true);
		Tyre3.SetActive(true);
		Tyre4.SetActive(true);
		Tyre5.SetActive(true);
		Tyre6.SetActive(true);
		Tyre7.SetActive(true);
		Tyre8.SetActive(true);
    }

    /// <summary>
    /// Inflator1 sets InflatorR and InflatorL before the arrows, unlike the other handlers. All the
    /// calls finish within the same frame, so the final state is the same.
    /// </summary>
    public void Inflator1()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        InflatorR.SetActive(true);
        InflatorL.SetActive(true);
        InflatorArrows1.SetActive(true);
        InflatorArrows2.SetActive(true);
        InflatorArrows3.SetActive(true);
        InflatorArrows4.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        InflatorPannel.SetActive(false);
        Inflator.SetActive(true);
        // All six keys are written so that, after any handler, only one of L3I1 to L3I6 holds 1.
        // For example, calling Inflator4 after Inflator2 sets L3I2 back to 0 and L3I4 to 1.
        PlayerPrefs.SetInt("L3I1", 1);
        PlayerPrefs.SetInt("L3I2", 0);
        PlayerPrefs.SetInt("L3I3", 0);
        PlayerPrefs.SetInt("L3I4", 0);
        PlayerPrefs.SetInt("L3I5", 0);
        PlayerPrefs.SetInt("L3I6", 0);
    }

    public void Inflator2()
    { 
        AudioSource.PlayClipAtPoint(Click, transform.position);
        InflatorArrows1.SetActive(true);
        InflatorArrows2.SetActive(true);
        InflatorArrows3.SetActive(true);
        InflatorArrows4.SetActive(true);
        InflatorR.SetActive(true);
        InflatorL.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        InflatorPannel.SetActive(false);
        Inflator.SetActive(true);
        PlayerPrefs.SetInt("L3I1", 0);
        PlayerPrefs.SetInt("L3I2", 1);
        PlayerPrefs.SetInt("L3I3", 0);
        PlayerPrefs.SetInt("L3I4", 0);
        PlayerPrefs.SetInt("L3I5", 0);
        PlayerPrefs.SetInt("L3I6", 0);
    }

    public void Inflator3()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        InflatorArrows1.SetActive(true);
        InflatorArrows2.SetActive(true);
        InflatorArrows3.SetActive(true);
        InflatorArrows4.SetActive(true);
        InflatorR.SetActive(true);
        InflatorL.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        InflatorPannel.SetActive(false);
        Inflator.SetActive(true);
        PlayerPrefs.SetInt("L3I1", 0);
        PlayerPrefs.SetInt("L3I2", 0);
        PlayerPrefs.SetInt("L3I3", 1);
        PlayerPrefs.SetInt("L3I4", 0);
        PlayerPrefs.SetInt("L3I5", 0);
        PlayerPrefs.SetInt("L3I6", 0);
    }

    public void Inflator4()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        InflatorArrows1.SetActive(true);
        InflatorArrows2.SetActive(true);
        InflatorArrows3.SetActive(true);
        InflatorArrows4.SetActive(true);
        InflatorR.SetActive(true);
        InflatorL.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        InflatorPannel.SetActive(false);
        Inflator.SetActive(true);
        PlayerPrefs.SetInt("L3I1", 0);
        PlayerPrefs.SetInt("L3I2", 0);
        PlayerPrefs.SetInt("L3I3", 0);
        PlayerPrefs.SetInt("L3I4", 1);
        PlayerPrefs.SetInt("L3I5", 0);
        PlayerPrefs.SetInt("L3I6", 0);
    }

    public void Inflator5()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        InflatorArrows1.SetActive(true);
        InflatorArrows2.SetActive(true);
        InflatorArrows3.SetActive(true);
        InflatorArrows4.SetActive(true);
        InflatorR.SetActive(true);
        InflatorL.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        InflatorPannel.SetActive(false);
        Inflator.SetActive(true);
        PlayerPrefs.SetInt("L3I1", 0);
        PlayerPrefs.SetInt("L3I2", 0);
        PlayerPrefs.SetInt("L3I3", 0);
        PlayerPrefs.SetInt("L3I4", 0);
        PlayerPrefs.SetInt("L3I5", 1);
        PlayerPrefs.SetInt("L3I6", 0);
    }

    /// <summary>
    /// This is the last numbered variant. Its keys end with L3I6 as the only 1.
    /// </summary>
    public void Inflator6()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        InflatorArrows1.SetActive(true);
        InflatorArrows2.SetActive(true);
        InflatorArrows3.SetActive(true);
        InflatorArrows4.SetActive(true);
        InflatorR.SetActive(true);
        InflatorL.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        InflatorPannel.SetActive(false);
        Inflator.SetActive(true);
        PlayerPrefs.SetInt("L3I1", 0);
        PlayerPrefs.SetInt("L3I2", 0);
        PlayerPrefs.SetInt("L3I3", 0);
        PlayerPrefs.SetInt("L3I4", 0);
        PlayerPrefs.SetInt("L3I5", 0);
        PlayerPrefs.SetInt("L3I6", 1);
    }
    /// <summary>
    /// Cross is identical to Inflator1. Closing the panel through Cross stores variant 1 instead of
    /// keeping the previous pick.
    /// </summary>
    public void Cross()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        InflatorArrows1.SetActive(true);
        InflatorArrows2.SetActive(true);
        InflatorArrows3.SetActive(true);
        InflatorArrows4.SetActive(true);
        InflatorR.SetActive(true);
        InflatorL.SetActive(true);
        Hand.SetActive(false);
        More.SetActive(true);
        InflatorPannel.SetActive(false);
        Inflator.SetActive(true);
        PlayerPrefs.SetInt("L3I1", 1);
        PlayerPrefs.SetInt("L3I2", 0);
        PlayerPrefs.SetInt("L3I3", 0);
        PlayerPrefs.SetInt("L3I4", 0);
        PlayerPrefs.SetInt("L3I5", 0);
        PlayerPrefs.SetInt("L3I6", 0);
    }

}
