/*
 * Plays a timed opening sequence for the level. Pressing start swaps the button visuals, then
 * delayed calls run in turn: the light animation, the door animation with sound, a switch to the
 * car camera while a static car flag is set, and finally the selection and next panels. Start
 * stores a PlayerPrefs flag that Update checks every frame to show the score, back, pause and
 * task-selection objects.
 */
using UnityEngine;

public class Level1Code : MonoBehaviour
{
    public GameObject CarSelection;
    public GameObject SelectCarWithTasks;
    public GameObject FMainCamera;
    public GameObject MCarCamera;
    public GameObject MCarCamera2;
    public GameObject Garage;
    public GameObject NextPannel;
    public GameObject StartButtonOff;
    public GameObject StartHand;
    public GameObject Start2;
    public GameObject StartButtonGreen;
    public GameObject Door;
    public GameObject Light;
    public GameObject CarCamera;
    public GameObject MainCamera;
    public GameObject Score;
    public GameObject Back;
    public GameObject Pause;
    public AudioClip Click;

    void Start()
    {
        PlayerPrefs.SetInt("SelectCarWithTasks", 1);
    }

    void Update()
    {
        // Since Start sets this key to 1, these objects stay active unless other code changes it.
        if (PlayerPrefs.GetInt("SelectCarWithTasks") == 1)
        {
            Score.SetActive(true);
            Back.SetActive(true);
            Pause.SetActive(true);
            SelectCarWithTasks.SetActive(true);
        }
        else
        {
            SelectCarWithTasks.SetActive(false);
        }
    }

    public void StartButton()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Start2.SetActive(false);
        StartButtonGreen.SetActive(true);
        StartHand.SetActive(false);
        StartButtonOff.SetActive(false);
        // Invoke calls methods by name, so renaming t1 to t5 breaks the chain without a compile
        // error.
        Invoke("t1", 0f);
    }

    void t1()
    {
        Light.GetComponent<Animator>().enabled = true;
        Invoke("t2", 1.06f);
    }

    void t2()
    {
        Door.GetComponent<AudioSource>().enabled = true;
        Door.GetComponent<Animator>().enabled = true;
        Invoke("t3", 2.5f);
    }

    void t3()
    {
        Door.GetComponent<AudioSource>().enabled = false;
        CarTransform.Car = true;
        CarCamera.SetActive(true);
        MainCamera.SetActive(false);
        // Both delays count from t3, so t5 runs first. Counting from the press, t3 runs at 3.56
        // seconds (1.06 + 2.5), t5 at 7.06 seconds and t4 at 8.06 seconds.
        Invoke("t4", 4.5f);
        Invoke("t5", 3.5f);
    }

    void t4()
    {
        CarTransform.Car = false;
        NextPannel.SetActive(true);
    }

    void t5()
    {
        CarSelection.SetActive(true);
        NextPannel.SetActive(true);
    }
}
