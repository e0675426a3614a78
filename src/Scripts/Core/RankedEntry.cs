public class RankedEntry
{
    private string title;
    private string[] values;
    private int rank;

    public string GetTitle()
    {
        return title;
    }

    public void SetTitle(string a)
    {
        title = a;
    }

    public string[] GetValues()
    {
        return values;
    }

    public void SetValues(string[] a)
    {
        values = a;
    }

    public int GetRank()
    {
        return rank;
    }

    public void SetRank(int a)
    {
        rank = a;
    }
}
