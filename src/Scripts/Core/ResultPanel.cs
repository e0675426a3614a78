/*
 * Fills a round result panel with a countdown, the round, three prize texts, a total and the drawn
 * balls, all as given strings.
 */
using UnityEngine;
using UnityEngine.UI;

public class ResultPanel : MonoBehaviour
{
    public Text CountdownText;
    public Text RoundText;
    public Text[] PrizeTexts;
    public Text TotalText;
    public Text BallsText;

    /// <summary>
    /// The label shows s as a plain number, so (0, 0, 7) shows 7.
    /// </summary>
    public void UpdateCountdown(int h, int m, int s)
    {
        CountdownText.text = s.ToString();
    }

    public void SetTexts(string round, string prize1, string prize2, string prize3, string total, string balls)
    {
        RoundText.text = round;
        PrizeTexts[0].text = prize1;
        PrizeTexts[1].text = prize2;
        PrizeTexts[2].text = prize3;
        TotalText.text = total;
        BallsText.text = balls;
    }
}
