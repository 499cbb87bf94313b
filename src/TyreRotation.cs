using UnityEngine;

public class TyreRotation : MonoBehaviour
{

    /// <summary>
    /// Static, so one assignment starts or stops every TyreRotation wheel together.
    /// </summary>
    public static bool Tyre;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (Tyre)
        {
            transform.Rotate(0f, 0f, 200 * Time.deltaTime);
        }
    }
}
