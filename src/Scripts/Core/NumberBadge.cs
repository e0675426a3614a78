/*
 * Shows the badge matching a prize type, then hides itself after HideDelay seconds.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class NumberBadge : MonoBehaviour
{
    public GameObject[] Badges;
    public Text Label;
    public float HideDelay;

    public void Show(int prizeType)
    {
        gameObject.SetActive(true);
        for (int i = 0; i < Badges.Length; i++)
        {
            Badges[i].SetActive(i == prizeType);
        }
        // The label appears only for prize type 3.
        Label.enabled = prizeType == 3;
        // Stopping the earlier timer makes each Show restart the full delay.
        StopAllCoroutines();
        StartCoroutine(hide());
    }

    IEnumerator hide()
    {
        yield return new WaitForSeconds(HideDelay);
        gameObject.SetActive(false);
    }
}
