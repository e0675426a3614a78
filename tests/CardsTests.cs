using System.Linq;
using UnityEngine;
using Xunit;

public class CardsTests : SceneFixture
{
    int Boards()
    {
        return m.rowFactory.gameObject.GetComponentsInChildren<BingoBoard>(false).Length;
    }

    [Fact]
    public void BuyingCardsDebitsAndShowsThem()
    {
        Open("--sale", "600");
        Login();
        scene.Do("buy 2");
        scene.Step(1);
        Assert.Equal("98,00", m.jackpotText.text.Trim());
        Assert.Equal(2, Boards());
        BingoBoard board = m.rowFactory.gameObject.GetComponentsInChildren<BingoBoard>(false)[0];
        Assert.Equal("1001", board.rodada);
        Assert.All(board.Cells, c => Assert.InRange(int.Parse(c.text), 1, 90));
        Assert.False(m.cardPurchaseDialog.gameObject.activeSelf);
    }

    [Fact]
    public void ShortBalanceRefusesThePurchase()
    {
        Open("--sale", "600");
        Login("joao", "654321");
        scene.Do("buy 3");
        scene.Step(1);
        Assert.Equal("COMPRA NÃO REALIZADA: SALDO INSUFICIENTE", Message());
        Assert.Equal("2,00", m.jackpotText.text.Trim());
        Assert.Equal(0, Boards());
    }

    [Fact]
    public void ScheduledRoundsAreListedAndBought()
    {
        Open("--sale", "600");
        Login();
        scene.Do("scheduled");
        scene.Step(1);
        SongItem[] items = m.purchaseDialog.gameObject.GetComponentsInChildren<SongItem>(false);
        Assert.Equal(new[] { "1002", "1003", "1004" }, items.Select(i => i.NameText.text));
        Assert.Equal("50,00", items[0].FourthValueText.text.Trim());
        scene.Do("pick 2 3");
        scene.Step(1);
        Assert.False(m.purchaseDialog.gameObject.activeSelf);
        Assert.Equal("97,00", m.jackpotText.text.Trim());
    }

    [Fact]
    public void ReplayPlaysAPastRoundAgain()
    {
        Open("--sale", "600");
        Login();
        scene.Do("replay 1000");
        scene.Step(2);
        Assert.Equal("1000", m.roundIdText.text);
        Assert.Equal(2, Boards());
        Assert.Equal("sorteio", m.currentScreen);
        scene.Step(15);
        Assert.NotEqual("0", m.drawNumberText.text);
    }

    [Fact]
    public void ReplayOfAnUnknownRoundSaysSo()
    {
        Open("--sale", "600");
        Login();
        scene.Do("replay 999");
        scene.Step(1);
        Assert.True(m.alertDialog.gameObject.activeSelf);
        Assert.Equal("SEM REGISTROS", m.alertDialog.MessageText.text);
        Assert.Equal("1001", m.roundIdText.text);
        Assert.NotEqual("sorteio", m.currentScreen);
    }

    [Fact]
    public void ScannedCodeLogsInAndEntersTheRound()
    {
        Open("--sale", "600");
        Login();
        string host = "127.0.0.1:" + server.Port + "/";
        scene.Do("scan " + host + "|a|b|c|http://" + host + "video|d|1000|01/12/2026 10:00");
        scene.Step(3);
        Assert.True(GlobalState.IsLoggedIn);
        Assert.Equal("1000", m.roundIdText.text);
        Assert.Equal("sorteio", m.currentScreen);
    }

    [Fact]
    public void ChangingThePasswordChecksEachField()
    {
        Open("--sale", "600");
        Login();
        ChangePasswordPanel panel = scene.Get<ChangePasswordPanel>();
        string[][] mistakes =
        {
            new[] { "000000 abcdef abcdef", "SENHA ATUAL INCORRETA" },
            new[] { "123456 abc abc", "A NOVA SENHA DEVE TER 6 OU MAIS CARACTERES" },
            new[] { "123456 abcdef abcdeg", "AS SENHAS NÃO CONFEREM" },
        };
        foreach (string[] mistake in mistakes)
        {
            scene.Do("password " + mistake[0]);
            scene.Step(0.1f);
            Assert.Equal(mistake[1], panel.StatusText.text);
        }
        scene.Do("password 123456 abcdef abcdef");
        scene.Step(2);
        Assert.False(m.passwordPanel.activeSelf);
        Assert.Equal("abcdef", PlayerPrefs.GetString("senha"));
        scene.Do("logoff");
        Login("maria", "abcdef");
        Assert.True(GlobalState.IsLoggedIn);
    }
}
