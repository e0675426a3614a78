using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using BingoServer;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SceneFixture : IDisposable
{
    protected Server server;
    protected Scene scene;
    protected BingoManager m;

    protected void Open(params string[] args)
    {
        server = new Server(new[] { "--port", "0" }.Concat(args).ToArray());
        server.Start();
        scene = new Scene(TextWriter.Null);
        scene.Build();
        scene.Start("http://127.0.0.1:" + server.Port + "/");
        scene.Step(1);
        m = scene.Manager;
    }

    protected void Login(string user = "maria", string password = "123456")
    {
        scene.Do("login " + user + " " + password);
        scene.Step(1);
    }

    protected string Message()
    {
        return m.messageDialog.gameObject.activeSelf ? m.messageDialog.MessageText.text : null;
    }

    public void Dispose()
    {
        server.Stop();
    }
}

public class StartTests : SceneFixture
{
    [Fact]
    public void StartAsksTheLanguageAndShowsItsTexts()
    {
        Open("--sale", "600");
        Assert.True(m.splashPanel.activeSelf);
        Assert.Equal("BOA SORTE", m.infoText.text);
        Assert.Equal(new[] { "Quadra", "Linha", "Bingo" }, m.prizeAmountLabels.Select(t => t.text));
        Assert.Equal("CONSULTAR", scene.Get<SummaryPanel>().TitleText.text);
        Assert.Equal("SORTEIO", scene.Get<RecordTextPanel>().ValueOneText.text);
        Assert.False(m.menuButtons[0].interactable);
    }

    [Fact]
    public void LoginShowsTheBalanceAndTheRound()
    {
        Open("--sale", "600");
        Login();
        Assert.True(GlobalState.IsLoggedIn);
        Assert.True(m.menuButtons.All(b => b.interactable));
        Assert.Equal("100,00", m.jackpotText.text.Trim());
        Assert.Equal("1001", m.roundIdText.text);
        Assert.Equal("1,00", m.unitPriceText.text.Trim());
        Assert.Equal(new[] { "10,00", "20,00", "50,00" }, m.prizeLabels.Select(t => t.text.Trim()));
        Assert.Equal("500,00", m.prizeValueText.text.Trim());
        Assert.Equal("40", m.extraPrizeText.text);
        Assert.Equal(3, m.prizeEntries.Count);
        Assert.Equal("principal", m.currentScreen);
        string countdown = m.countdownText.text;
        Assert.Matches(new Regex(@"^00:(09|10):\d\d$"), countdown);
        scene.Step(3);
        Assert.NotEqual(countdown, m.countdownText.text);
        Assert.False(m.timerOverlay.gameObject.activeSelf);
    }

    [Theory]
    [InlineData("maria", "999999", "2.0", "Senha Inválida, Tente Novamente")]
    [InlineData("pedro", "123456", "2.0", "Login ou Senha Inválidos, Tente Novamente")]
    [InlineData("maria", "123456", "2.1", "VERSAO DESATUALIZADA")]
    public void LoginMistakesSayWhy(string user, string password, string version, string expected)
    {
        Open("--version", version);
        Login(user, password);
        Assert.False(GlobalState.IsLoggedIn);
        Assert.Equal(expected, version == "2.0" ? Message() : m.loginStatusText.text);
        Assert.Equal("1001", m.roundIdText.text);
    }

    [Fact]
    public void LogOffAndQuit()
    {
        Open();
        Login();
        scene.Do("f2");
        scene.Step(1);
        Assert.False(GlobalState.IsLoggedIn);
        Assert.Equal(string.Empty, m.jackpotText.text);
        Assert.False(m.menuButtons[0].interactable);
        scene.Do("esc");
        scene.Step(1);
        Assert.True(Application.isQuitRequested);
    }

    [Fact]
    public void LastMinuteShowsTheOverlayAndFantasyPrizes()
    {
        Open("--sale", "70", "--fantasy", "TV,GELADEIRA,CARRO");
        Login();
        Assert.Equal(new[] { "TV", "GELADEIRA", "CARRO" }, m.prizeLabels.Select(t => t.text));
        Assert.False(m.timerOverlay.gameObject.activeSelf);
        scene.Step(12);
        ResultPanel overlay = m.timerOverlay;
        Assert.True(overlay.gameObject.activeSelf);
        Assert.Equal("1001", overlay.RoundText.text);
        Assert.Equal("CARRO", overlay.PrizeTexts[2].text);
        Assert.InRange(int.Parse(overlay.CountdownText.text), 50, 59);
    }

    [Fact]
    public void NoRoundsSaysSo()
    {
        Open("--closed", "1");
        Login();
        Assert.Equal("SEM RODADAS", m.infoText.text);
    }

    [Fact]
    public void EveryMenuOpensAndCloses()
    {
        Open("--sale", "600");
        Login();
        var menus = new (string name, GameObject panel, string screen)[]
        {
            ("options", m.optionsMenu, "menu"), ("senha", m.passwordPanel, "senhaNova"), ("movimentos", m.movesPanel, "movimentos"),
            ("apuracao", m.scorePanel, "apuracao"), ("relogio", m.clockPanel, "relogio"), ("consulta", m.queryPanel, "consulta"),
            ("replay", m.replayPanel, "replay"), ("compra", m.cardPurchaseDialog.gameObject, "compra"),
        };
        foreach (var menu in menus)
        {
            scene.Do("open " + menu.name);
            scene.Step(0.1f);
            Assert.True(menu.panel.activeSelf, menu.name);
            Assert.Equal(menu.screen, m.currentScreen);
            scene.Do("close " + menu.name);
            scene.Step(0.1f);
            Assert.False(menu.panel.activeSelf, menu.name);
        }
        Assert.Equal("principal", m.currentScreen);
    }
}
