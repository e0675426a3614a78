/*
 * Loads LanguageStrings phrases 096 to 098 into the output, input and update labels, in that
 * order.
 */
using UnityEngine;
using UnityEngine.UI;

public class FullStatsPanel : MonoBehaviour
{
    public Text OutputText;
    public Text InputText;
    public Text UpdateText;

    public void RefreshFull()
    {
        OutputText.text = LanguageStrings.GetPhrase096();
        InputText.text = LanguageStrings.GetPhrase097();
        UpdateText.text = LanguageStrings.GetPhrase098();
    }
}
