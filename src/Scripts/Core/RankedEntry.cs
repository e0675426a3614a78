/// <summary>
/// Holds a title, a list of value strings and a rank; LeaderboardView joins the values into one
/// text and colours rank 255 red.
/// </summary>
public class RankedEntry
{
    private string title;
    private string[] values;
    private int rank;

    public string GetTitle()
    {
        return title;
    }

    public void SetTitle(string value)
    {
        title = value;
    }

    public string[] GetValues()
    {
        return values;
    }

    public void SetValues(string[] value)
    {
        values = value;
    }

    public int GetRank()
    {
        return rank;
    }

    public void SetRank(int value)
    {
        rank = value;
    }
}
