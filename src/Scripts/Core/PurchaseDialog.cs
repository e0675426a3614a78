/*
 * Shows the card price, balance, round and prizes, and on Confirm sends the typed count and total
 * cost to the manager.
 */
using UnityEngine;
using UnityEngine.UI;

public class PurchaseDialog : MonoBehaviour
{
    public BingoManager Session;
    public Text BalanceText, PriceText, RoundText, DateText;
    public Text[] PrizeTexts;
    public InputField CountInput;

    float price;
    string round;
    bool scheduled;

    /// <summary>
    /// Keeps price, round and scheduled for Confirm and clears the count box; PrizeTexts needs at
    /// least three entries.
    /// </summary>
    public void SetCardInfo(float balance, float cardPrice, string roundId, string date, string prize1, string prize2, string prize3, bool isScheduled)
    {
        price = cardPrice;
        round = roundId;
        scheduled = isScheduled;
        BalanceText.text = Session.FormatMoney(balance);
        PriceText.text = Session.FormatMoney(cardPrice);
        RoundText.text = roundId;
        DateText.text = date;
        PrizeTexts[0].text = prize1;
        PrizeTexts[1].text = prize2;
        PrizeTexts[2].text = prize3;
        CountInput.text = string.Empty;
        gameObject.SetActive(true);
    }

    public void Confirm()
    {
        // int.Parse throws on an empty or non-numeric count; 3 cards at 2.5 send a total of 7.5.
        int count = int.Parse(CountInput.text);
        Session.ConfirmPurchase(count, round, count * price, scheduled);
    }
}
