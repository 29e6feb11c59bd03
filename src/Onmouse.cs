/*
 * Loads a scene or quits the application when the object carrying this script is clicked, choosing
 * the action by that object's name.
 */
using UnityEngine;

public class Onmouse : MonoBehaviour {
    int flag;
	// Use this for initialization
	void Start () {
        flag = 0;
	}
	
	// Update is called once per frame
	void Update () {
        if (flag == 0)
        {
            flag = 1;

            
        }
	}

    void OnMouseDown()
    {

        // Each name is tested separately, so an object whose name matches none of these does
        // nothing on click.
        if(transform.name == "ReviewButton")
        {
            Application.LoadLevel("List");
        }

        if (transform.name == "Back") {
			Application.LoadLevel("Home");
		}

		if (transform.name == "BackL") {
			Application.LoadLevel("List");
		}

		if (transform.name == "LeoButton") {
			Application.LoadLevel ("L");
		} 

		if (transform.name == "BesButton") {
			Application.LoadLevel ("B");
		} 

		if (transform.name == "888Button") {
			Application.LoadLevel ("E");
		} 

		if (transform.name == "JackButton") {
			Application.LoadLevel ("J");
		} 
        
        if (transform.name == "Exit"){
	        Application.Quit();
        }
    }


}
