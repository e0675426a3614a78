/*
 * Fills a results panel each time it is enabled. Titles, the rank ordinals 1 to 3, winner names
 * and prize texts come from LanguageStrings. Three letter rows spell out Config2's C, B and A
 * prize names with a fixed text removed.
 */
using UnityEngine.UI;
using UnityEngine;
using Leguar.TotalJSON;

public class ResultsScreen : MonoBehaviour
{
    public BingoManager Config2;
    public Text[] LetterRows;
    public Text HeaderText, TitleText, SubtitleText, FooterText, WinnerNames1, WinnerNames2, WinnerNames3, RankText1, RankText2, RankText3, PrizeText1, PrizeText2, PrizeText3;

    void OnEnable()
    {
        TitleText.text = LanguageStrings.GetPhrase025();
        SubtitleText.text = LanguageStrings.GetPhrase092();
        FooterText.text = LanguageStrings.GetPhrase002();
        HeaderText.text = LanguageStrings.GetPhrase046();

        // Replace removes every occurrence of the fixed text, not only a leading one.
        string prizeC = Config2.prizeNameC.Replace(StringDecryptor.DecryptString355("NcK6IA=="), string.Empty);
        string prizeB = Config2.prizeNameB.Replace(StringDecryptor.DecryptString355("NsK6IA=="), string.Empty);
        string prizeA = Config2.prizeNameA.Replace(StringDecryptor.DecryptString355("N8K6IA=="), string.Empty);

        LetterRows[0].text = string.Empty;
        // Each letter is followed by a fixed separator; a char plus a string joins as text rather
        // than adding numbers.
        foreach (char letter in prizeC)
            LetterRows[0].text += letter + StringDecryptor.DecryptString355("Dg==");

        LetterRows[1].text = string.Empty;
        foreach (char letter in prizeB)
            LetterRows[1].text += letter + StringDecryptor.DecryptString355("Dg==");

        LetterRows[2].text = string.Empty;
        foreach (char letter in prizeA)
            LetterRows[2].text += letter + StringDecryptor.DecryptString355("Dg==");

        RankText1.text = LanguageStrings.GetOrdinalText(1);
        RankText2.text = LanguageStrings.GetOrdinalText(2);
        RankText3.text = LanguageStrings.GetOrdinalText(3);

        // All three winner texts, and all three prize texts, receive the same value.
        WinnerNames1.text = LanguageStrings.getWinners();
        WinnerNames2.text = LanguageStrings.getWinners();
        WinnerNames3.text = LanguageStrings.getWinners();

        PrizeText1.text = LanguageStrings.GetPhrasePair001()[0];
        PrizeText2.text = LanguageStrings.GetPhrasePair001()[0];
        PrizeText3.text = LanguageStrings.GetPhrasePair001()[0];
    }

    void Update()
    {
    }
}
