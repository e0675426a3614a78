/*
 * Tests for BingoCard. They fill a card with the numbers 1 to 15 and mark chosen numbers, then
 * check the row flags, the whole-card flag, the best-line index, the score and the unmarked lists.
 * The argument of GetBestLineIndex and ComputeScore changes the result: at -1 or 0 the best row
 * counts, and from 1 up it does not.
 */
using Xunit;

public class BingoCardTests
{
    // Rows: 1-5, 6-10, 11-15.
    static BingoCard Card(params int[] drawn)
    {
        // Cell i holds i + 1, so row r holds r * 5 + 1 to r * 5 + 5. A drawn number that is not on
        // the card, such as 90, marks nothing.
        BingoCard card = new BingoCard();
        for (int i = 0; i < 15; i++)
        {
            card.CellNumbers[i] = i + 1;
        }
        foreach (int number in drawn)
        {
            card.MarkNumber(number);
        }
        return card;
    }

    static bool[] NearFullRows(BingoCard c) => new[] { c.RowOneNearFull, c.RowTwoNearFull, c.RowThreeNearFull };

    static bool[] FullRows(BingoCard c) => new[] { c.RowOneFull, c.RowTwoFull, c.RowThreeFull };

    [Fact]
    public void MarkNumberMarksOnlyItsCell()
    {
        BingoCard card = Card(7, 90);
        Assert.True(card.CellMarked[6]);
        Assert.Single(card.CellMarked, true);
    }

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    [InlineData(2)]
    public void FourInARowMakesOnlyThatRowNearFull(int row)
    {
        int first = row * 5 + 1;
        // The fourth number is skipped, so four marks anywhere in one row count as near full, not
        // only four side by side.
        BingoCard card = Card(first, first + 1, first + 2, first + 4);
        bool[] expected = new bool[3];
        expected[row] = true;
        Assert.Equal(expected, NearFullRows(card));
        Assert.Equal(new bool[3], FullRows(card));
    }

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    [InlineData(2)]
    public void FiveInARowMakesThatRowFull(int row)
    {
        int first = row * 5 + 1;
        BingoCard card = Card(first, first + 1, first + 2, first + 3, first + 4);
        bool[] expected = new bool[3];
        expected[row] = true;
        Assert.Equal(expected, FullRows(card));
        // A full row also reports near full. One full row still leaves AllMarked false.
        Assert.Equal(expected, NearFullRows(card));
        Assert.False(card.AllMarked);
    }

    [Fact]
    public void FourSpreadOverRowsMakeNoRowNearFull()
    {
        // Two marks in each row: six marks in all, yet no row has four.
        Assert.Equal(new bool[3], NearFullRows(Card(1, 2, 6, 7, 11, 12)));
    }

    [Fact]
    public void AllFifteenMarkTheWholeCard()
    {
        Assert.False(Card(1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14).AllMarked);
        Assert.True(Card(1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15).AllMarked);
    }

    [Fact]
    public void BestLineIsTheRowWithMostMarksWhileARowPrizeIsNext()
    {
        // Marks per row are 1, 3 and 2, so row index 1 is best. From argument 1 up no row is
        // offered, and with no marks there is no best row either.
        BingoCard card = Card(1, 6, 7, 8, 11, 12);
        Assert.Equal(1, card.GetBestLineIndex(-1));
        Assert.Equal(1, card.GetBestLineIndex(0));
        Assert.Equal(-1, card.GetBestLineIndex(1));
        Assert.Equal(-1, Card().GetBestLineIndex(-1));
    }

    [Fact]
    public void ScoreIsTheBestRowBeforeAFullRowAndAllMarksAfter()
    {
        BingoCard card = Card(1, 6, 7, 8, 11, 12);
        // At -1 or 0 the score is the best row's 3 marks. At 1 or 2 it is all 6 marks. A blank
        // card scores 0.
        Assert.Equal(3, card.ComputeScore(-1));
        Assert.Equal(3, card.ComputeScore(0));
        Assert.Equal(6, card.ComputeScore(1));
        Assert.Equal(6, card.ComputeScore(2));
        Assert.Equal(0, Card().ComputeScore(-1));
    }

    [Fact]
    public void UnmarkedNumbers()
    {
        BingoCard card = Card(1, 2, 3, 4, 5, 7, 9, 12);
        // Group 0 is cells 1 to 5, all marked. Group 1 drops the marked 7 and 9. Results are
        // strings in cell order, and the bottom row lists its numbers whether marked or not.
        Assert.Empty(card.GetUnmarkedInGroup(0));
        Assert.Equal(new[] { "6", "8", "10" }, card.GetUnmarkedInGroup(1));
        Assert.Equal(new[] { "6", "8", "10", "11", "13", "14", "15" }, card.GetUnmarkedNumbers());
        Assert.Equal(new[] { "11", "12", "13", "14", "15" }, card.GetBottomRowNumbers());
    }
}
