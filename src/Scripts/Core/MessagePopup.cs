using UnityEngine;
using UnityEngine.UI;

public class MessagePopup : MonoBehaviour
{
    public Text MessageText;

    public void ShowMessage(string a)
    {
        MessageText.text = a;
        gameObject.SetActive(true);
    }
}
