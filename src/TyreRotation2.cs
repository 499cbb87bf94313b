using UnityEngine;

public class TyreRotation2 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Spins at 200 degrees per second. Callers stop it by disabling the component.
        transform.Rotate(0f, 0f, 200 * Time.deltaTime);

    }
}
