/*
 * Shows or hides the RateApp object at start and on every frame, depending on whether
 * MyBehaviour's downloaded rateSwitch equals "75".
 */
using UnityEngine;

public class Rate : MonoBehaviour {
    public GameObject RateApp;
	// Use this for initialization
	void Start () {
        
        if (MyBehaviour.rateSwitch == "75")
        {
            RateApp.SetActive(true);
            
        }
        else
        {
            RateApp.SetActive(false);

        }
    }
	
	// Update is called once per frame
	void Update () {
        // Checked again every frame because the download can finish after Start has already run.
        if (MyBehaviour.rateSwitch == "75")
        {
            RateApp.SetActive(true);

        }
        else
        {
            RateApp.SetActive(false);

        }
    }
}
