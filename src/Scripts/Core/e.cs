using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class e : MonoBehaviour
{
    public Text MessageText;
    public int bs = 3;

    public void d(string a)
    {
        MessageText.text = a;
        gameObject.SetActive(true);
        StopAllCoroutines();
        StartCoroutine(hide());
    }

    IEnumerator hide()
    {
        yield return new WaitForSeconds(bs);
        gameObject.SetActive(false);
    }
}
