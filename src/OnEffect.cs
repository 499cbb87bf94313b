using UnityEngine;

public class OnEffect : MonoBehaviour {

    public GameObject S1;
    public GameObject S2;
	// Use this for initialization
	void Start () {
        S1.SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {
        // This is scheduled every frame, but t1 only sets the same two states, so repeats change
        // nothing.
        Invoke("t1", 0.1f);
	}

    void t1()
    {
        S1.SetActive(false);
        S2.SetActive(true);

    }
    
}
