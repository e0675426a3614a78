/*
 * Sets the four labels from LanguageStrings phrases 107 to 110, one label per phrase, each time
 * RefreshCompact is called.
 */
using UnityEngine;
using UnityEngine.UI;

public class CompactPanel : MonoBehaviour
{
    public Text ClubText;
    public Text UserText;
    public Text PasswordText;
    public Text SaveText;

    public void RefreshCompact()
    {
        ClubText.text = LanguageStrings.GetPhrase107();
        UserText.text = LanguageStrings.GetPhrase108();
        PasswordText.text = LanguageStrings.GetPhrase109();
        SaveText.text = LanguageStrings.GetPhrase110();
    }
}
