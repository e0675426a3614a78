/*
 * Controls prize lights: one light blinks, one is lit steadily, or all go dark. Each call stops
 * any earlier blinking first.
 */
using System.Collections;
using UnityEngine;

public class PrizeHighlighter : MonoBehaviour
{
    public GameObject[] Lights;

    public void piscaPremio(int i)
    {
        StopAllCoroutines();
        StartCoroutine(pisca(Lights[i]));
    }

    /// <summary>
    /// Toggles every 0.3 seconds until stopped, so the light keeps whichever state it last had.
    /// </summary>
    IEnumerator pisca(GameObject light)
    {
        while (true)
        {
            light.SetActive(!light.activeSelf);
            yield return new WaitForSeconds(0.3f);
        }
    }

    public void SelectPrize(int i)
    {
        StopAllCoroutines();
        Lights[i].SetActive(true);
    }

    public void reset()
    {
        StopAllCoroutines();
        foreach (GameObject light in Lights)
        {
            light.SetActive(false);
        }
    }
}
