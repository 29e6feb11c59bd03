using UnityEngine;

public class Load : MonoBehaviour {
    
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
       
	}

    void OnMouseDown()
    {

        
       // Clicks do nothing until the fetched switch text is exactly "75".
       if (MyBehaviour.rateSwitch== "75")
            {
            Application.OpenURL(string.Empty + MyBehaviourMore.rateUrl); 

            }
    }

}
