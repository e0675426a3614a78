/*
 * On Start, fills fixed labels with localized phrases and copies the three prize names from the
 * shared BingoManager into ValueTexts. Only the names present at that moment are shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class FooterTextPanel : MonoBehaviour
{

    public BingoManager Session;
    public Text[] ValueTexts;
    public Text FirstText;
    public Text IdText;
    public Text SummaryText;
    public Text SecondText;
    public Text ThirdText;
    public Text FourthText;

    // Use this for initialization
    void Start()
    {
        IdText.text = LanguageStrings.GetPhrase025();
        SummaryText.text = LanguageStrings.GetPhrase042();
        FirstText.text = LanguageStrings.GetPhrase046();
        SecondText.text = LanguageStrings.GetPhrase043();
        ThirdText.text = LanguageStrings.GetPhrase044();
        FourthText.text = LanguageStrings.GetPhrase045();
        // ValueTexts needs at least three entries. The order runs against the letters: index 0
        // gets C and index 2 gets A.
        ValueTexts[0].text = Session.prizeNameC;
        ValueTexts[1].text = Session.prizeNameB;
        ValueTexts[2].text = Session.prizeNameA;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
