/*
 * Shows a message while the given URL is requested. When the request ends, it hides itself and
 * passes success, the code and the URL to every handler added through AddHandler.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class VideoBase : MonoBehaviour
{
    public delegate void ResultHandler(bool success, string code, string url);

    public Text MessageText;
    private ResultHandler callback;

    public void RemoveHandler(ResultHandler handler)
    {
        callback -= handler;
    }

    public void AddHandler(ResultHandler handler)
    {
        callback += handler;
    }

    public void Show(string message, string code, string url)
    {
        MessageText.text = message;
        gameObject.SetActive(true);
        StartCoroutine(connect(code, url));
    }

    IEnumerator connect(string code, string url)
    {
        WWW request = new WWW(url);
        yield return request;

        gameObject.SetActive(false);
        // Success is reported only when the request's error is null.
        callback(request.error == null, code, url);
    }
}
