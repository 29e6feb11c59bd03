/*
 * Fetches a text value at startup into the static rateUrl, which Load opens as a link when the
 * rate button is clicked.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Networking;

class MyBehaviourMore : MonoBehaviour
{

    public static string rateUrl;
    void Start()

    {
        StartCoroutine(GetText());
    }

    IEnumerator GetText()
    {
        using UnityWebRequest www = UnityWebRequest.Get("http://config.example/4412.txt");
        yield return www.Send();

        if (www.isError)
        {
            Debug.Log(www.error);
        }
        else
        {
            rateUrl = www.downloadHandler.text;
        }
    }

}
