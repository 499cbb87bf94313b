/*
 * Plays a timed start sequence for a level. Start sets a PlayerPrefs flag that Update checks every
 * frame to keep the task panel and HUD shown. StartButton swaps the button visuals, then Invoke
 * chains t1 to t5: the light animates, the door opens with sound, the view moves to the car camera
 * while the static CarTransform.Car flag is raised, and the car selection and next panels appear.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Level3Code : MonoBehaviour
{
    public GameObject CarSelection, SelectCarWithTasks, FMainCamera, MCarCamera, MCarCamera2, Garage, NextPannel, StartButtonOff, StartHand, Start2, StartButtonGreen, Door, Light, CarCamera, MainCamera, Score, Back, Pause;

    public AudioClip Click;

    void Start()
    {
        PlayerPrefs.SetInt("3SelectCarWithTasks", 1);
    }

    void Update()
    {
        // Runs every frame, so the flag alone decides whether the task panel is visible.
        if (PlayerPrefs.GetInt("3SelectCarWithTasks") == 1)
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

        Invoke("t1", 0.0f);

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
        // t5 is due one second before t4. Counted from the button press, t3 runs at 3.56 s, t5 at
        // 7.06 s and t4 at 8.06 s, so CarTransform.Car stays true for 4.5 s.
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
