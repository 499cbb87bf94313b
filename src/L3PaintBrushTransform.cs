/*
 * Paint brush the player drags. Start clears PaintCheck and PaintOff and shows twelve paint
 * objects. Update sets PaintOff once PaintCheck reaches 3 and, while dragging, moves the brush
 * along the mouse ray. Each release snaps Object back and plays FlushAnim1 on Paint. When PaintOff
 * is already set, the release also queues t1, which hides the four paint objects and the brush and
 * shows the welder and the score.
 */
using UnityEngine;

public class L3PaintBrushTransform : MonoBehaviour
{
    public static bool dragging = false;
    public GameObject Paint1;
    public GameObject Paint2;
    public GameObject Paint3;
    public GameObject Paint4;
    public GameObject Paint5;
    public GameObject Paint6;
    public GameObject Paint7;
    public GameObject Paint8;
    public GameObject Paint9;
    public GameObject Paint10;
    public GameObject Paint11;
    public GameObject Paint12;
    public GameObject Score;
    private float distance;
    public GameObject Paint;
    public GameObject PaintObject1;
    public GameObject PaintObject2;
    public GameObject PaintObject3;
    public GameObject PaintObject4;
    public GameObject Welder;
    /// <summary>
    /// Static, so any other reader of L3PaintBrushTransform.PaintOff sees the same value.
    /// </summary>
    public static bool PaintOff;
    public Transform Object;
    Color mouseOverColor = Color.blue;
    Color originalColor = Color.yellow;
    // Use this for initialization
    void Start()
    {
        // Nothing in this class increments PaintCheck, so clearing it here only sets the starting
        // point of a count kept elsewhere.
        PlayerPrefs.DeleteKey("PaintCheck");
        PaintOff = false;
        Paint1.SetActive(true);
        Paint2.SetActive(true);
        Paint3.SetActive(true);
        Paint4.SetActive(true);
        Paint5.SetActive(true);
        Paint6.SetActive(true);
        Paint7.SetActive(true);
        Paint8.SetActive(true);
        Paint9.SetActive(true);
        Paint10.SetActive(true);
        Paint11.SetActive(true);
        Paint12.SetActive(true);
    }

    void OnMouseEnter()
    {

    }

    void OnMouseExit()
    {

    }
    void t1()
    {
        PaintObject1.SetActive(false);
        PaintObject2.SetActive(false);
        PaintObject3.SetActive(false);
        PaintObject4.SetActive(false);
        Welder.SetActive(true);
        Score.SetActive(true);
        Paint.SetActive(false);
    }
    void OnMouseDown()
    {
        // The distance is taken at click time, so Update keeps the brush at that depth from the
        // camera.
        distance = Vector3.Distance(transform.position, Camera.main.transform.position);
        dragging = true;

    }
    void OnMouseUp()
    {


        Object.transform.position = new Vector3(-682.21f, 897.2f, -30);

        Object.localEulerAngles = new Vector3(0, 180, 0);
        Paint.GetComponent<Animation>().Play("FlushAnim1");
        // PaintOff is tested only on release, so t1 waits for the next release after the count
        // reaches 3. For example, if the count hits 3 during a drag, t1 fires 1 s after that drag
        // ends.
        if (PaintOff == true)
        {
            Invoke("t1", 1);
        }
        dragging = false;

    }
    // Update is called once per frame
    void Update()
    {
        // PaintOff is static and only Start clears it, so once set it stays set until the next Start.
        if (PlayerPrefs.GetInt("PaintCheck") >= 3)
        {
            PaintOff = true;

        }
        if (dragging)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Vector3 rayPoint = ray.GetPoint(distance);
            transform.position = rayPoint;
        }
        
    }

}
