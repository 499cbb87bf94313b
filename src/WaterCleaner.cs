/*
 * Runs the water-cleaning step. Start hides the second sponge and its panel. WaterCleanerButton
 * plays a click, hides the hand and stars, plays CarWash1 on WaterLayer and shows WaterCleanerCar.
 * Four seconds later t1 shows Score and CarDryPannel and hides WaterCleanerCar and WaterCleaner1.
 */
using UnityEngine;

public class WaterCleaner : MonoBehaviour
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
    // Start is called before the first frame update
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
        Invoke("t1", 4.0f);
    }

    void t1()
    {
        Score.SetActive(true);
        WaterCleanerCar.SetActive(false);
        CarDryPannel.SetActive(true);
        WaterCleaner1.SetActive(false);
    }
}
