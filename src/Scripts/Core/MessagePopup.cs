/*
 * Sets the message text, then shows the popup object.
 */
using UnityEngine;
using UnityEngine.UI;

public class MessagePopup : MonoBehaviour
{
    public Text MessageText;

    public void ShowMessage(string message)
    {
        MessageText.text = message;
        gameObject.SetActive(true);
    }
}
