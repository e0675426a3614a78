/*
 * Fills each Text in StepTexts with the phrase at the same index, from GetPhrase117 through
 * GetPhrase126 in order, so StepTexts may hold at most ten entries.
 */
using UnityEngine;
using UnityEngine.UI;

public class BriefPanel : MonoBehaviour
{
    public Text[] StepTexts;

    public void RefreshBrief()
    {
        string[] steps = { LanguageStrings.GetPhrase117(), LanguageStrings.GetPhrase118(), LanguageStrings.GetPhrase119(), LanguageStrings.GetPhrase120(), LanguageStrings.GetPhrase121(), LanguageStrings.GetPhrase122(), LanguageStrings.GetPhrase123(), LanguageStrings.GetPhrase124(), LanguageStrings.GetPhrase125(), LanguageStrings.GetPhrase126() };
        for (int i = 0; i < StepTexts.Length; i++)
        {
            StepTexts[i].text = steps[i];
        }
    }
}
