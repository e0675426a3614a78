/*
 * Shows a text message and hides it bs seconds later. A newer message restarts the timer.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class TimedMessage : MonoBehaviour
{
    public Text MessageText;
    public int bs = 3;

    public void ShowMessage(string message)
    {
        MessageText.text = message;
        // The object is activated first because a coroutine cannot start on an inactive object.
        gameObject.SetActive(true);
        // Stopping the earlier hide keeps it from cutting a newer message short.
        StopAllCoroutines();
        StartCoroutine(hide());
    }

    IEnumerator hide()
    {
        yield return new WaitForSeconds(bs);
        gameObject.SetActive(false);
    }
}
