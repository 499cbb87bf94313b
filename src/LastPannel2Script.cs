using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Holds no logic; its Start and Update are empty.
/// </summary>
public class LastPannel2Script : MonoBehaviour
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
