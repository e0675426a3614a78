/*
 * Fills the four labels from LanguageStrings phrases 101 through 104, one label per phrase in
 * field order.
 */
using UnityEngine;
using UnityEngine.UI;

public class StatsPanel : MonoBehaviour
{
    public Text BetText;
    public Text PaidText;
    public Text ThirdText;
    public Text FourthText;

    public void RefreshStats()
    {
        BetText.text = LanguageStrings.GetPhrase101();
        PaidText.text = LanguageStrings.GetPhrase102();
        ThirdText.text = LanguageStrings.GetPhrase103();
        FourthText.text = LanguageStrings.GetPhrase104();
    }
}
