using UnityEngine;
using UnityEngine.SceneManagement;


public class Level1Refresh : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        // The scene named Level1 must be included in the build settings.
        Application.LoadLevel("Level1");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
