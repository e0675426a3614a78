/*
 * Refreshes a result panel each time it is enabled. It sets fixed labels from LanguageStrings and
 * shows the three prize names BingoManager holds at that moment.
 */
using UnityEngine;
using UnityEngine.UI;

public class ResultTextPanel : MonoBehaviour
{
    public BingoManager Session;

    public Text DateText;

    public Text NameText;

    public Text FirstText;

    public Text SecondText;

    public Text ThirdText;

    public Text SummaryText;

    public Text StatusText;

    /// <summary>
    /// Because this runs in OnEnable rather than Start, prize names that change between showings
    /// appear on the next activation.
    /// </summary>
    void OnEnable()
    {
        DateText.text = LanguageStrings.GetPhrase041();
        NameText.text = LanguageStrings.GetPhrase028();
        StatusText.text = LanguageStrings.GetPhrase038();
        FirstText.text = Session.prizeNameC;
        SecondText.text = Session.prizeNameB;
        ThirdText.text = Session.prizeNameA;
        SummaryText.text = LanguageStrings.GetPhrase042();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
