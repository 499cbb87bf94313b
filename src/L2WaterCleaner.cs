/*
 * Button for the car wash step. Start hides the second sponge and its panel. A press plays a
 * click, starts the "CarWash1" animation on WaterLayer and shows the water cleaner car. Four
 * seconds later, t1 shows Score and the car dry panel and hides this cleaner.
 */
using UnityEngine;

public class L2WaterCleaner : MonoBehaviour
{
    public AudioClip Click;
    public GameObject Hand;
    public GameObject Score;
    public GameObject WaterCleaner1;
    public GameObject CarDryPannel;
    public GameObject Stars;

    public GameObject WaterLayer;
    public GameObject WaterCleanerCar;

    public GameObject Sponge2;
    public GameObject SpongePannel2;

    void Start()
    {
        Sponge2.SetActive(false);
        SpongePannel2.SetActive(false);
    }
    public void WaterCleanerButton()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Hand.SetActive(false);
        WaterLayer.GetComponent<Animation>().Play("CarWash1");
        WaterCleanerCar.SetActive(true);
        Stars.SetActive(false);
        // The 4 s delay gives the wash animation time before the UI moves to the dry step;
        // changing one without the other leaves them out of step.
        Invoke("t1", 4f);
    }
    void t1()
    {
        Score.SetActive(true);
        WaterCleanerCar.SetActive(false);
        CarDryPannel.SetActive(true);
        WaterCleaner1.SetActive(false);
    }
}
