/// <summary>
/// Stores an on flag and three text values; isOn is public and is also read through GetIsOn, and
/// each text pairs a getter with a setter.
/// </summary>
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

    public void SetText1(string value)
    {
        text1 = value;
    }

    public string GetText2()
    {
        return text2;
    }

    public void SetText2(string value)
    {
        text2 = value;
    }

    public string GetText3()
    {
        return text3;
    }

    public void SetText3(string value)
    {
        text3 = value;
    }
}
