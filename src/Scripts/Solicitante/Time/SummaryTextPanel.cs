/*
 * Fills the summary labels with localized phrases and copies the three prize names from
 * BingoManager into DetailTexts. This happens only when ShowSummary is called, which ReportScreen
 * does at the end of its pass.
 */
using UnityEngine;
using UnityEngine.UI;

public class SummaryTextPanel : MonoBehaviour
{
    public BingoManager Session;

    public Text ScoreText;

    public Text TimeText;

    public Text LevelText;

    public Text[] DetailTexts;

    public Text RankText;

    public void ShowSummary()
    {
        TimeText.text = LanguageStrings.GetPhrase016();
        LevelText.text = LanguageStrings.GetPhrase015();
        ScoreText.text = LanguageStrings.GetPhrase014();
        RankText.text = LanguageStrings.GetPhrase034();
        // DetailTexts needs at least three entries: index 0 gets prize C and index 2 gets prize A.
        DetailTexts[0].text = Session.prizeNameC;
        DetailTexts[1].text = Session.prizeNameB;
        DetailTexts[2].text = Session.prizeNameA;
    }
}
