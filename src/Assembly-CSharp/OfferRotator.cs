/*
 * Cycles a panel through a list of RoundData offers. SetOffers stores the list and calls
 * showOferta, which fills the title, subtitle, description, round and three detail texts from the
 * current offer. It resets both faces with the first one shown, schedules delayed calls by name,
 * and then advances offerIndex and colorIndex with wrap-around. troca flips which face is visible
 * and schedules a named call again while the container stays active. deInit stops coroutines,
 * cancels the named calls and hides the panel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Leguar.TotalJSON;

public class OfferRotator : MonoBehaviour
{
    public float SwitchInterval;
    public GameObject Container;
    public GameObject[] Faces;
    public Text TitleText, SubtitleText, DescriptionText;
    public Text[] DetailTexts;
    public Text RoundText;
    public Color[] HighlightColors;

    private int offerIndex, colorIndex;
    private List<RoundData> offers;

    void Update()
    {}

    /// <summary>
    /// offers, HighlightColors, Faces and DetailTexts are indexed directly, so they must be
    /// non-empty, with at least two faces and three detail texts.
    /// </summary>
    void showOferta()
    {
        TitleText.enabled = true;
        RoundText.enabled = true;
        TitleText.color = HighlightColors[colorIndex];
        RoundText.color = HighlightColors[colorIndex];

        TitleText.text = LanguageStrings.GetPhrase013() + offers[offerIndex].GetLabel6();
        SubtitleText.text = offers[offerIndex].GetLabel2();
        DescriptionText.text = offers[offerIndex].GetLabel1();
        RoundText.text = LanguageStrings.GetPhrase079() + StringDecryptor.DecryptString357("Lw==") + offers[offerIndex].rodada;
        DetailTexts[0].text = offers[offerIndex].GetLabel3();
        DetailTexts[1].text = offers[offerIndex].GetLabel4();
        DetailTexts[2].text = offers[offerIndex].GetLabel5();

        Container.SetActive(true);
        Faces[0].transform.eulerAngles = new Vector3(0f, 0f, 0f);
        Faces[1].transform.eulerAngles = new Vector3(0f, 0f, 0f);
        Faces[0].SetActive(true);
        Faces[1].SetActive(false);

        CancelInvoke(StringDecryptor.DecryptString357(""));
        Invoke(StringDecryptor.DecryptString357(""), SwitchInterval);
        Invoke(StringDecryptor.DecryptString357(""), SwitchInterval * 2);

        // Wraps to 0, so three offers show in the order 0, 1, 2, 0; colorIndex wraps the same way
        // over HighlightColors.
        if (offerIndex + 1 < offers.Count)
            offerIndex++;
        else 
            offerIndex = 0;

        if (colorIndex + 1 < HighlightColors.Length)
            colorIndex++;
        else
            colorIndex = 0;

        if (Container.activeInHierarchy)
            StartCoroutine(blinkTitle());
    }

    /// <summary>
    /// Three toggles leave both texts hidden, so the last two lines turn them back on.
    /// </summary>
    IEnumerator blinkTitle()
    {
        for (int i = 0; i < 3; i++)
        {
            TitleText.enabled = !TitleText.enabled;
            RoundText.enabled = !RoundText.enabled;

            yield return new WaitForSeconds(0.2f);
        }

        TitleText.enabled = true;
        RoundText.enabled = true;
    }

    public void SetOffers(List<RoundData> offers)
    {
        this.offers = offers;
        showOferta();
    }

    public void deInit()
    {
        StopAllCoroutines();
        CancelInvoke(StringDecryptor.DecryptString358(""));
        CancelInvoke(StringDecryptor.DecryptString358(""));
        Container.SetActive(false);
    }

    void troca()
    {
        Faces[0].SetActive(!Faces[0].activeSelf);
        Faces[1].SetActive(!Faces[1].activeSelf);

        if (Container.activeInHierarchy)
            Invoke(StringDecryptor.DecryptString359(""), SwitchInterval);
    }
}
