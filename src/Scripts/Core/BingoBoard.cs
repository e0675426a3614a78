/*
 * Shows bingo numbers in Text cells: SetNumber writes a number into one cell by index,
 * OnNumberDrawn turns red each cell whose text equals the drawn number, and Reset makes every cell
 * white again but leaves the numbers.
 */
using UnityEngine;
using UnityEngine.UI;

public class BingoBoard : MonoBehaviour
{
    public Text bh;
    public Text[] Cells;
    public string rodada;
    public int BallCount;
    public bool bonusEnabledA, bonusEnabledB, hasExtra;

    public void SetNumber(int i, int number)
    {
        Cells[i].text = number.ToString();
    }

    public void OnNumberDrawn(int number)
    {
        string text = number.ToString();
        foreach (Text cell in Cells)
        {
            if (cell.text == text)
            {
                cell.color = Color.red;
            }
        }
    }

    public void Reset()
    {
        foreach (Text cell in Cells)
        {
            cell.color = Color.white;
        }
    }
}
