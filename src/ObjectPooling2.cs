/*
 * When a collider tagged Env1 enters this 3D trigger, Object1 moves to a fixed world position.
 */
using UnityEngine;

public class ObjectPooling2 : MonoBehaviour {

    public Transform Object1;

	// Use this for initialization
	void Start () {
	
	}
	
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Env1")
        {

            Object1.transform.position = new Vector3(359.79f, 843.4f, 0);

        }



    }
}
