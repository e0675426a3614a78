public class FantasyConfig
{
    public bool isOn;
    private string text1, text2, text3;

    public bool GetIsOn()
    {
        return isOn;
    }

    public string GetText1()
    {
        return text1;
    }

    public void SetText1(string a)
    {
        text1 = a;
    }

    public string GetText2()
    {
        return text2;
    }

    public void SetText2(string a)
    {
        text2 = a;
    }

    public string GetText3()
    {
        return text3;
    }

    public void SetText3(string a)
    {
        text3 = a;
    }
}
