/*
 * Waits 3.5 seconds after start, then loads the MainMenu scene asynchronously.
 */
using UnityEngine;

public class DravoLioScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
        Invoke("t1", 3.5f);
    }

    void t1() 
    {
        Application.LoadLevelAsync("MainMenu");
    }
	
}
