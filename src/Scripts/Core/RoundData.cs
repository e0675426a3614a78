public class RoundData
{
    public string rodada;
    private string label1, label2, label3, label4, label5, label6, label7;

    public string GetLabel1()
    {
        return label1;
    }

    public void SetLabel1(string a)
    {
        label1 = a;
    }

    public string GetLabel2()
    {
        return label2;
    }

    public void SetLabel2(string a)
    {
        label2 = a;
    }

    public string GetLabel3()
    {
        return label3;
    }

    public void SetLabel3(string a)
    {
        label3 = a;
    }

    public string GetLabel4()
    {
        return label4;
    }

    public void SetLabel4(string a)
    {
        label4 = a;
    }

    public string GetLabel5()
    {
        return label5;
    }

    public void SetLabel5(string a)
    {
        label5 = a;
    }

    public string GetLabel6()
    {
        return label6;
    }

    public void SetLabel6(string a)
    {
        label6 = a;
    }

    public void SetLabel7(string a)
    {
        label7 = a;
    }
}
