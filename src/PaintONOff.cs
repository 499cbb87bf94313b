using UnityEngine;

public class PaintONOff : MonoBehaviour {

    public GameObject A;
    public GameObject B;
	// Use this for initialization
	void Start () {
        A.SetActive(true);
	}
	
	// Update is called once per frame
	void Update () {
        // This is scheduled every frame, but t1 only sets the same two states, so repeats change
        // nothing.
        Invoke("t1", 0.2f);
	}
    void t1() 
    {
        A.SetActive(false);
        B.SetActive(true);
    }
}
