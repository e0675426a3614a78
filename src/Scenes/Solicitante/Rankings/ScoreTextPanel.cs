/*
 * Writes localized labels into a header and eight texts when ShowScores is called. The first four
 * texts all share one phrase, and the last four take ordinal labels.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreTextPanel : MonoBehaviour
{
    public Text HeaderText;
    public Text FirstText;
    public Text SecondText;
    public Text ThirdText;
    public Text FourthText;
    public Text FifthText;
    public Text SixthText;
    public Text SeventhText;
    public Text EighthText;

    public void ShowScores()
    {
        HeaderText.text = LanguageStrings.GetPhrase004();
        FirstText.text = LanguageStrings.GetPhrase034();
        SecondText.text = LanguageStrings.GetPhrase034();
        ThirdText.text = LanguageStrings.GetPhrase034();
        FourthText.text = LanguageStrings.GetPhrase034();
        // Ordinals start at 1, so FifthText through EighthText show positions 1, 2, 3 and 4 rather
        // than 5 to 8.
        FifthText.text = LanguageStrings.GetOrdinalText(1);
        SixthText.text = LanguageStrings.GetOrdinalText(2);
        SeventhText.text = LanguageStrings.GetOrdinalText(3);
        EighthText.text = LanguageStrings.GetOrdinalText(4);
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
