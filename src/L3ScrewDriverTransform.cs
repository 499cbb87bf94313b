/*
 * Makes the screwdriver draggable and watches for the job to be finished. On mouse down, it
 * records its distance from the main camera and sets the static dragging flag. Update uses that
 * flag to place the object on the cursor ray at that distance. On release, it snaps Object back to
 * a fixed rest pose and plays the screw's FlushAnim1 animation. Start zeroes twelve B and 2B
 * PlayerPrefs keys and deletes ScrewCheck; once ScrewCheck reaches 3, ScrewOff is set and Score is
 * shown after one second.
 */
using UnityEngine;
using JetBrains.Annotations;
using UnityEngine.SceneManagement;

public class L3ScrewDriverTransform : MonoBehaviour {
    public GameObject More;
    public GameObject ScrewPack;
    public GameObject Arrow1;
    public GameObject Arrow2;
    public GameObject Score;
    float distance;
    public GameObject Screw;

    Color mouseOverColor = Color.blue;
    Color originalColor = Color.yellow;
    public static bool dragging = false;

    public static bool ScrewOff;
    public Transform Object;

    void Start() {
        More.SetActive(false);
        ScrewPack.SetActive(true);
        PlayerPrefs.SetInt("B1", 0);
        PlayerPrefs.SetInt("B2", 0);
        PlayerPrefs.SetInt("B3", 0);
        PlayerPrefs.SetInt("B4", 0);
        PlayerPrefs.SetInt("B5", 0);
        PlayerPrefs.SetInt("B6", 0);
        PlayerPrefs.SetInt("2B1", 0);
        PlayerPrefs.SetInt("2B2", 0);
        PlayerPrefs.SetInt("2B3", 0);
        PlayerPrefs.SetInt("2B4", 0);
        PlayerPrefs.SetInt("2B5", 0);
        PlayerPrefs.SetInt("2B6", 0);

        Arrow1.SetActive(true);
        PlayerPrefs.DeleteKey("ScrewCheck");
    }
    void OnMouseEnter() {
    }
    void OnMouseExit() {
    }
    void t1() {
        Score.SetActive(true);
    }
    void OnMouseDown() {
        // Keeping this distance fixed during the drag holds the object at its starting depth from
        // the camera.
        distance = Vector3.Distance(transform.position, Camera.main.transform.position);
        dragging = true;
    }

    void OnMouseUp() {
        Object.transform.position = new Vector3(-682.21f, 897.2f, -30f);
        Object.localEulerAngles = new Vector3(0, 180.0f, 0);
        Screw.GetComponent<Animation>().Play("FlushAnim1");
        print("off");
        dragging = false;
    }
    // Update is called once per frame
    void Update() {
        if (PlayerPrefs.GetInt("ScrewCheck") >= 3) {
            ScrewOff = true;
        }
        if (ScrewOff) {
            Invoke("t1", 1);
        }
        if (dragging) {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Vector3 pos = ray.GetPoint(distance);
            transform.position = pos;
        }
    }
}
