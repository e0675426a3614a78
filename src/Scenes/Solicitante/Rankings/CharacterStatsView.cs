/*
 * Fills eight label texts with phrases fetched from LanguageStrings. Nothing happens until
 * ApplyStats is called, which ReportScreen does as part of its own fill pass.
 */
using UnityEngine;
using UnityEngine.UI;

public class CharacterStatsView : MonoBehaviour
{
    public Text FirstStatText;
    public Text SecondStatText;
    public Text ThirdStatText;
    public Text FourthStatText;
    public Text FifthStatText;
    public Text SixthStatText;
    public Text SeventhStatText;
    public Text EighthStatText;

    /// <summary>
    /// Each call fetches every phrase anew and overwrites the label. The phrase numbers are not in
    /// label order, for example the fifth label gets 095 and the seventh gets 093.
    /// </summary>
    public void ApplyStats()
    {
        FirstStatText.text = LanguageStrings.GetPhrase082();
        SecondStatText.text = LanguageStrings.GetPhrase090();
        ThirdStatText.text = LanguageStrings.GetPhrase091();
        FourthStatText.text = LanguageStrings.GetPhrase092();
        FifthStatText.text = LanguageStrings.GetPhrase095();
        SixthStatText.text = LanguageStrings.GetPhrase094();
        SeventhStatText.text = LanguageStrings.GetPhrase093();
        EighthStatText.text = LanguageStrings.GetPhrase075();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
