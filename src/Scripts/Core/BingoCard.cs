/*
 * Models one bingo card of 15 numbers in three rows of five (cells 0-4, 5-9, 10-14), with a marked
 * flag per cell. MarkNumber sets the flags, and the row properties and scoring count marked cells
 * per row or over the whole card.
 */
using System.Collections.Generic;
using UnityEngine;

public class BingoCard : Object
{
    public int[] CellNumbers = new int[15];
    public bool[] CellMarked = new bool[15];
    public bool EnabledB = true, EnabledC = true;
    public int Stage, CardId, Number;
    public string PlayerName, rodada;

    public bool RowOneNearFull { get { return CountMarked(0, 5) >= 4; } }
    public bool RowTwoNearFull { get { return CountMarked(5, 10) >= 4; } }
    public bool RowThreeNearFull { get { return CountMarked(10, 15) >= 4; } }
    public bool RowOneFull { get { return CountMarked(0, 5) == 5; } }
    public bool RowTwoFull { get { return CountMarked(5, 10) == 5; } }
    public bool RowThreeFull { get { return CountMarked(10, 15) == 5; } }
    public bool AllMarked { get { return CountMarked(0, 15) == 15; } }

    /// <summary>
    /// Marks every cell holding the number; a number not on the card changes nothing.
    /// </summary>
    public void MarkNumber(int number)
    {
        for (int i = 0; i < 15; i++)
        {
            if (CellNumbers[i] == number)
            {
                CellMarked[i] = true;
            }
        }
    }

    /// <summary>
    /// With prize 0 and rows marked 3, 4 and 2, the best row is 1 and the score is 4. With prize 1
    /// no row is chosen, and the score is all 9 marks.
    /// </summary>
    public int ComputeScore(int currentPrize)
    {
        int row = GetBestLineIndex(currentPrize);
        return row < 0 ? CountMarked(0, 15) : CountMarked(row * 5, row * 5 + 5);
    }

    /// <summary>
    /// Rows are compared only while currentPrize is below 1. The strictly-greater test keeps the
    /// earliest row on ties, and -1 means either no row has a mark or currentPrize is 1 or more.
    /// </summary>
    public int GetBestLineIndex(int currentPrize)
    {
        int best = -1, most = 0;
        for (int row = 0; row < 3 && currentPrize < 1; row++)
        {
            int marked = CountMarked(row * 5, row * 5 + 5);
            if (marked > most)
            {
                best = row;
                most = marked;
            }
        }
        return best;
    }

    public string[] GetUnmarkedInGroup(int row)
    {
        return Numbers(row * 5, row * 5 + 5, true);
    }

    public string[] GetBottomRowNumbers()
    {
        return Numbers(10, 15, false);
    }

    public string[] GetUnmarkedNumbers()
    {
        return Numbers(0, 15, true);
    }

    int CountMarked(int first, int last)
    {
        int count = 0;
        for (int i = first; i < last; i++)
        {
            if (CellMarked[i])
            {
                count++;
            }
        }
        return count;
    }

    string[] Numbers(int first, int last, bool unmarkedOnly)
    {
        List<string> numbers = new List<string>();
        for (int i = first; i < last; i++)
        {
            if (!unmarkedOnly || !CellMarked[i])
            {
                numbers.Add(CellNumbers[i].ToString());
            }
        }
        return numbers.ToArray();
    }
}
