/*
 * Fetches a text value at startup into the static rateSwitch, which other scripts read; each
 * frame, once it equals "75", turns on the Load and MyBehaviourMore components of the object named
 * RateButton.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Networking;

class MyBehaviour : MonoBehaviour
{

    public static string rateSwitch;

    void Start()

    {
        StartCoroutine(GetText());
    }

    IEnumerator GetText()
    {
        using UnityWebRequest www = UnityWebRequest.Get("http://config.example/441.txt");
        yield return www.Send();

        if (www.isError)
        {
            Debug.Log(www.error);
        }
        else
        {
            // Until this line runs, rateSwitch stays null, so Update does nothing; after a failed
            // request it is left unset.
            rateSwitch = www.downloadHandler.text;
        }

    }
    void Update()
    {
        if (rateSwitch == "75")
        {
            GameObject.Find("RateButton").GetComponent<Load>().enabled = true;
            GameObject.Find("RateButton").GetComponent<MyBehaviourMore>().enabled = true;


        }
    }
    
}
