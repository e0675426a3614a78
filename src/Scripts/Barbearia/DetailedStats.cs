/*
 * Sets the three labels from LanguageStrings phrases 087, 088 and 089, replacing whatever text
 * they held.
 */
using UnityEngine;
using UnityEngine.UI;

public class DetailedStats : MonoBehaviour
{
    public Text CurrentText;
    public Text NewText;
    public Text ConfirmText;

    public void RefreshDetails()
    {
        CurrentText.text = LanguageStrings.GetPhrase087();
        NewText.text = LanguageStrings.GetPhrase088();
        ConfirmText.text = LanguageStrings.GetPhrase089();
    }
}
