/*
 * Sets the title from phrase 105 and the two buy labels from phrases 067 and 068.
 */
using UnityEngine;
using UnityEngine.UI;

public class RecordsPanel : MonoBehaviour
{
    public Text TitleText;
    public Text BuyCardsText;
    public Text BuyText;

    public void RefreshRecords()
    {
        TitleText.text = LanguageStrings.GetPhrase105();
        BuyCardsText.text = LanguageStrings.GetPhrase067();
        BuyText.text = LanguageStrings.GetPhrase068();
    }
}
