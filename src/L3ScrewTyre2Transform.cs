/*
 * Gives a second object the same mouse drag as L3ScrewDriverTransform, with its own static
 * dragging flag. On release, it snaps Object to the same fixed rest pose and plays FlushAnim1 on
 * Screw. Start sets each of the eight left and right tyre transforms to a local z rotation of 225
 * degrees.
 */
using UnityEngine;
using JetBrains.Annotations;
using UnityEngine.SceneManagement;

public class L3ScrewTyre2Transform : MonoBehaviour {
    public Transform Tyre1L;
    public Transform Tyre1R;

    public Transform Tyre2L;
    public Transform Tyre2R;

    public Transform Tyre3L;
    public Transform Tyre3R;

    public Transform Tyre4L;
    public Transform Tyre4R;

    float distance;
    public GameObject Screw;

    Color mouseOverColor = Color.blue;
    Color originalColor = Color.yellow;
    /// <summary>
    /// This flag is separate from L3ScrewDriverTransform.dragging, so the resets in the screw
    /// trigger scripts do not clear it.
    /// </summary>
    public static bool dragging = false;

    public Transform Object;

    void Start() {
        Tyre1L.localEulerAngles = new Vector3(0, 0, 225.0f);
        Tyre1R.localEulerAngles = new Vector3(0, 0, 225.0f);
        Tyre2L.localEulerAngles = new Vector3(0, 0, 225.0f);
        Tyre2R.localEulerAngles = new Vector3(0, 0, 225.0f);
        Tyre3L.localEulerAngles = new Vector3(0, 0, 225.0f);
        Tyre3R.localEulerAngles = new Vector3(0, 0, 225.0f);
        Tyre4L.localEulerAngles = new Vector3(0, 0, 225.0f);
        Tyre4R.localEulerAngles = new Vector3(0, 0, 225.0f);
    }
    void OnMouseEnter() {
    }
    void OnMouseExit() {
    }
    void OnMouseDown() {
        // Recording the camera distance here fixes the depth at which Update keeps the object
        // while it follows the mouse ray.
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
        if (dragging) {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Vector3 pos = ray.GetPoint(distance);
            transform.position = pos;
        }
    }
}
