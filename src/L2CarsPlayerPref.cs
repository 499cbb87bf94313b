using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Start and Update hold no code, so this component does nothing.
/// </summary>
public class L2CarsPlayerPref : MonoBehaviour
{


    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
}
