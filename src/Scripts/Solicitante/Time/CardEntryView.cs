/*
 * Shows one player's card: name, card id, caption and fifteen cell numbers, with marked cells in
 * red and the rest in white. The card hides itself after the given number of seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class CardEntryView : MonoBehaviour
{
    public Text NameText, CardText, CaptionText;
    public Text[] Cells;

    public void ShowCard(BingoCard card, string caption, float seconds)
    {
        gameObject.SetActive(true);
        NameText.text = card.PlayerName;
        CardText.text = card.CardId.ToString();
        CaptionText.text = caption;
        // Exactly 15 cells are filled, so Cells and both of the card's arrays need at least 15
        // elements.
        for (int i = 0; i < 15; i++)
        {
            Cells[i].text = card.CellNumbers[i].ToString();
            Cells[i].color = card.CellMarked[i] ? Color.red : Color.white;
        }
        // Cancelling a pending hide first gives each newly shown card its full display time.
        CancelInvoke("hide");
        Invoke("hide", seconds);
    }

    void hide()
    {
        gameObject.SetActive(false);
    }
}
