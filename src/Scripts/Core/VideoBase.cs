using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class VideoBase : MonoBehaviour
{
    public delegate void a(bool success, string code, string url);

    public Text MessageText;
    private a callback;

    public void ri(a b)
    {
        callback -= b;
    }

    public void rh(a b)
    {
        callback += b;
    }

    public void rj(string message, string code, string url)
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
        callback(request.error == null, code, url);
    }
}
