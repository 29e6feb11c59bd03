using UnityEngine;

public class SetResolution : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Aspect is width divided by height, so below 1 is portrait.
        GetComponent<Camera>().aspect = 0.5859375f;
	}
	
	// Update is called once per frame
	void Update () {
	    GetComponent<Camera>().aspect = 0.5859375f;

    }
}
