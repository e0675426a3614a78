/*
 * Tests that drive a built Scene through named inputs (Do) and advanced virtual time (Step), then
 * inspect the BingoManager. Each test gets a fresh instance, so the constructor builds, starts and
 * runs one second of every scene. GlobalState and Application are static and outlive a scene, and
 * AssemblyInfo turns off parallel tests.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class StartTests
{
    readonly Scene scene = new Scene(TextWriter.Null);
    readonly BingoManager m;

    public StartTests()
    {
        scene.Build();
        // Port 9 on localhost becomes the server URL, and the scan test expects it to stay
        // unchanged.
        scene.Start("http://localhost:9/");
        scene.Step(1);
        m = scene.Manager;
    }

    [Fact]
    public void StartRunsInitAndShowsTheSplash()
    {
        Assert.True(m.splashPanel.activeSelf);
        Assert.False(GlobalState.IsLoggedIn);
        // The draw grid holds labels "1" to "90" in order. Passing true includes inactive labels.
        Assert.Equal(Enumerable.Range(1, 90).Select(i => i.ToString()), m.drawCounter.Grid.gameObject.GetComponentsInChildren<UnityEngine.UI.Text>(true).Select(t => t.text));
        // At start nobody is logged in, so no menu button can be used.
        Assert.All(m.menuButtons, b => Assert.False(b.interactable));
    }

    [Fact]
    public void EveryMenuOpensAndCloses()
    {
        var menus = new (string name, GameObject panel)[]
        {
            ("options", m.optionsMenu), ("senha", m.passwordPanel), ("movimentos", m.movesPanel), ("apuracao", m.scorePanel),
            ("relogio", m.clockPanel), ("consulta", m.queryPanel), ("replay", m.replayPanel),
        };
        foreach (var menu in menus)
        {
            scene.Do("open " + menu.name);
            // A tenth of a second lets the scene act on the input before the panel is checked.
            scene.Step(0.1f);
            Assert.True(menu.panel.activeSelf, menu.name);
            scene.Do("close " + menu.name);
            scene.Step(0.1f);
            Assert.False(menu.panel.activeSelf, menu.name);
        }
        scene.Do("open compra");
        // While logged out, the purchase dialog does not open.
        Assert.False(m.cardPurchaseDialog.gameObject.activeSelf);
    }

    [Fact]
    public void F2LogsOffAndEscQuits()
    {
        GlobalState.IsLoggedIn = true;
        m.jackpotText.text = "100,00";
        scene.Do("f2");
        scene.Step(0.1f);
        Assert.False(GlobalState.IsLoggedIn);
        // F2 clears the login and the jackpot text but does not quit. Only Esc sets the quit
        // request.
        Assert.Equal(string.Empty, m.jackpotText.text);
        Assert.False(Application.isQuitRequested);
        scene.Do("esc");
        scene.Step(0.1f);
        Assert.True(Application.isQuitRequested);
    }

    [Fact]
    public void SmallBehavioursRunInTheLoop()
    {
        Transform spinner = scene.Get<Spinner>().transform;
        float angle = spinner.eulerAngles.z;
        scene.Step(1);
        Assert.NotEqual(angle, spinner.eulerAngles.z);

        GameObject ball = scene.Get<ScaleInAnimator>().gameObject;
        ball.SetActive(true);
        scene.Step(Scene.FrameTime);
        // One frame after activation the ball is still below full scale, and after one second it
        // is exactly 1.
        Assert.True(ball.transform.localScale.x < 1f);
        scene.Step(1);
        Assert.Equal(1f, ball.transform.localScale.x);

        ObjectGroupToggler groups = m.prizeBoard;
        Assert.False(groups.Groups[1].activeSelf);
        groups.ShowGroup(1);
        Assert.True(groups.Groups[1].activeSelf);

        SpriteSwitcher sprites = m.ballIndicator;
        sprites.SetLevelSprite(7);
        // Level 7 shows the fourth level sprite, at index 3.
        Assert.Same(sprites.LevelSprites[3], sprites.MainSprite.sprite);
    }

    [Fact]
    public void AScannedCodeForAnotherServerIsSentNothing()
    {
        TcpListener other = new TcpListener(IPAddress.Loopback, 0);
        other.Start();
        // The listener takes a free loopback port, so any connection attempt to it would show as
        // pending.
        string host = "http://127.0.0.1:" + ((IPEndPoint)other.LocalEndpoint).Port + "/" + StringDecryptor.DecryptString74("");
        scene.Do("scan " + host + "|a|b|c|" + host + "|e|42|11-12-2026 10:00");
        scene.Step(1);
        // After one second nothing has connected, and the server URL is unchanged.
        Assert.False(other.Pending());
        Assert.Equal("http://localhost:9/", GlobalState.ServerUrl);
        other.Stop();
    }

    [Fact]
    public void AWinnerShownAgainStaysItsWholeTime()
    {
        BingoCard[] winners = { new BingoCard() };
        // Each showing lasts 3 seconds. Shown again at 2 s, the entry is still visible at 4 s, so
        // the time restarts. It is gone at 5.5 s, after the second showing's end at 5 s.
        m.scoreView.ShowEntries(winners, 0, 3f);
        scene.Step(2);
        m.scoreView.ShowEntries(winners, 0, 3f);
        scene.Step(2);
        Assert.True(m.scoreView.FirstEntry.gameObject.activeSelf);
        scene.Step(1.5f);
        Assert.False(m.scoreView.FirstEntry.gameObject.activeSelf);
    }
}
