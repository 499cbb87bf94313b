using UnityEngine;

/// <summary>
/// Drags the flush tool. On release it snaps Object back to a fixed pose and plays the flush
/// animation; once FlashOff is set, t1 shows Score and the sponge panel and hides the flush tool.
/// </summary>
public class L2DragTransform : MonoBehaviour
{
    public GameObject Score;
    public GameObject More;
    private bool dragging = false;
    private float distance;

    public GameObject Flash;
    public GameObject FlashButtonMore;
    public GameObject hand;
    public static bool FlashOff = false;
    public GameObject SpongePannel;



    public Transform Object;
    private Color mouseOverColor = Color.blue;
    private Color originalColor = Color.yellow;


    // Use this for initialization
    void Start()
    {
        More.SetActive(true);
    }
    void OnMouseEnter()
    {
        hand.SetActive(true);
    }
    void OnMouseExit()
    {
    }
    void t1()
    {
        Score.SetActive(true);
        hand.SetActive(false);
        SpongePannel.SetActive(true);
        FlashButtonMore.SetActive(false);
        Flash.SetActive(false);
    }
    void OnMouseDown()
    {
        // The distance is measured at press time, so the object moves along the mouse ray at that
        // same depth instead of jumping toward the camera.
        distance = Vector3.Distance(transform.position, Camera.main.transform.position);
        dragging = true;
    }

    void OnMouseUp()
    {
        // Every release restores this fixed position and rotation, wherever the drag ended.
        Object.transform.position = new Vector3(-682.21f, 897.2f, -30f);
        Object.localEulerAngles = new Vector3(0, 180, 0);
        Flash.GetComponent<Animation>().Play("FlushAnim1");
        hand.SetActive(true);
        // FlashOff is static, so all instances share it and it keeps its value across scene loads
        // until it is set again. When it is true, t1 runs one second later and opens the next
        // panel.
        if (FlashOff)
        {
            hand.SetActive(false);
            Invoke("t1", 1);
        }
        dragging = false;
    }

    void Update()
    {
        if (dragging)
        {
            hand.SetActive(false);
            Ray dragRay = Camera.main.ScreenPointToRay(Input.mousePosition);
            Vector3 dragPoint = dragRay.GetPoint(distance);
            transform.position = dragPoint;
        }
    }
}
