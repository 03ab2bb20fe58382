using BestHTTP;
using Newtonsoft.Json;
using System.Collections.Generic;
using UnityEngine;

public class DataManager : MonoSingleton<DataManager> {

    string adID = string.Empty;

    public override void Awake()
    {
        Application.RequestAdvertisingIdentifierAsync(
              (string advertisingId, bool trackingEnabled, string error) =>
              {
                  Debug.Log("advertisingId " + advertisingId + " " + trackingEnabled + " " + error);
                  adID = advertisingId;
              }
          );
        Invoke("SendEvent", 3.0f);
    }

    private void SendEvent()
    {

#if UNITY_ANDROID
        string platform = "android";
#elif UNITY_IPHONE
        string platform = "ios";
#else
        string platform = "editor";
#endif

        Dictionary<string, string> request = new Dictionary<string, string>();
        request.Add("platform", platform);
        request.Add("project", "ej");
        request.Add("deviceId", SystemInfo.deviceUniqueIdentifier);
        request.Add("adId", adID);
        request.Add("byEvent", string.Empty);

        DataPOST_best(URL.REALSEVERURL, request);
    }

    void DataPOST_best(string url, Dictionary<string, string> post)
    {
        HTTPRequest request = new HTTPRequest(new System.Uri(url), HTTPMethods.Post, OnRequestFinished);

        foreach (KeyValuePair<string, string> pair in post)
        {
            if (pair.Value == null)
            {
                Debug.LogWarning(pair.Key + " value is null");
            }
            else
            {
                request.AddField(pair.Key, pair.Value);
            }
        }
        request.Send();
    }
    void OnRequestFinished(HTTPRequest _request, HTTPResponse response)
    {
        switch (_request.State)
        {
            // The request finished without any problem.
            case HTTPRequestStates.Finished:
                Debug.Log(response.DataAsText);
                _request.Dispose();
                break;

            // The request finished with an unexpected error. The request's Exception property may contain more info about the error.
            case HTTPRequestStates.Error:
                Debug.Log("HTTPRequestStates.Error" + (response != null ? response.DataAsText : string.Empty));
                break;

            // Connecting to the server is timed out.
            case HTTPRequestStates.ConnectionTimedOut:
                Debug.Log("HTTPRequestStates.ConnectionTimedOut");
                break;

            // The request didn't finished in the given time.
            case HTTPRequestStates.TimedOut:
                Debug.Log("HTTPRequestStates.TimedOut");
                break;
        }
    }
}
