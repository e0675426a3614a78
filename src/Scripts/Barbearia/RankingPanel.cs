/*
 * Sets the previous and next labels to LanguageStrings phrases 115 and 116.
 */
using UnityEngine;
using UnityEngine.UI;

public class RankingPanel : MonoBehaviour
{
    public Text PreviousText;
    public Text NextText;

    public void RefreshRanking()
    {
        PreviousText.text = LanguageStrings.GetPhrase115();
        NextText.text = LanguageStrings.GetPhrase116();
    }
}
