/*
 * Sets the title from phrase 086 and the two card labels from phrases 099 and 100.
 */
using UnityEngine;
using UnityEngine.UI;

public class SummaryPanel : MonoBehaviour
{
    public Text TitleText;
    public Text CardsText;
    public Text CardText;

    public void RefreshSummary()
    {
        TitleText.text = LanguageStrings.GetPhrase086();
        CardsText.text = LanguageStrings.GetPhrase099();
        CardText.text = LanguageStrings.GetPhrase100();
    }
}
