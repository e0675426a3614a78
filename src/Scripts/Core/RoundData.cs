/// <summary>
/// Holds a round id in the public rodada field and seven labels in private fields behind accessor
/// methods.
/// </summary>
public class RoundData
{
    public string rodada;
    /// <summary>
    /// Each label is null until set; setters overwrite the field and getters return it unchanged.
    /// </summary>
    private string label1, label2, label3, label4, label5, label6, label7;

    public string GetLabel1()
    {
        return label1;
    }

    public void SetLabel1(string value)
    {
        label1 = value;
    }

    public string GetLabel2()
    {
        return label2;
    }

    public void SetLabel2(string value)
    {
        label2 = value;
    }

    public string GetLabel3()
    {
        return label3;
    }

    public void SetLabel3(string value)
    {
        label3 = value;
    }

    public string GetLabel4()
    {
        return label4;
    }

    public void SetLabel4(string value)
    {
        label4 = value;
    }

    public string GetLabel5()
    {
        return label5;
    }

    public void SetLabel5(string value)
    {
        label5 = value;
    }

    public string GetLabel6()
    {
        return label6;
    }

    public void SetLabel6(string value)
    {
        label6 = value;
    }

    public void SetLabel7(string value)
    {
        label7 = value;
    }
}
