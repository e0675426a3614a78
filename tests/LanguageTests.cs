using Xunit;

public class LanguageTests
{
    [Fact]
    public void PhrasesReadInEachLanguage()
    {
        string[] expected = { "ATENÇÃO", "ATTENTION", "ATENCIÓN" };
        for (int language = 0; language < 3; language++)
        {
            LanguageStrings.SetLanguage(language);
            Assert.Equal(expected[language], LanguageStrings.GetPhrase032());
        }
        LanguageStrings.SetLanguage(0);
        Assert.Equal("COMPRA NÃO REALIZADA: 7", LanguageStrings.GetPhrase010().Replace("%cod", "7"));
    }
}
