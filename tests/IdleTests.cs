using UnityEngine;
using Xunit;

public class IdleTests : SceneFixture
{
    [Fact]
    public void IdleScreenShowsCountdownOffersAndWinnersUntilInput()
    {
        Open("--sale", "600");
        Login();
        WinnerEntry entry = new WinnerEntry();
        entry.SetName("1000");
        entry.GetRowsA().Add(new[] { "ana", "5001" });
        entry.GetRowsA().Add(new[] { "beto", "5002" });
        entry.GetRowsB().Add(new[] { "ana", "5001" });
        entry.GetRowsC().Add(new[] { "carla", "5003" });
        m.winnerRegistry.Winners.Add(entry);
        scene.Step(50);
        Assert.False(m.historyPanel.activeSelf);
        for (int i = 0; i < 20 && !m.historyPanel.activeSelf; i++)
        {
            scene.Step(1);
        }
        Assert.True(m.historyPanel.activeSelf);
        Assert.Matches(@"^00:0\d:\d\d$", m.timerView.CountText.text);
        Assert.Equal("RODADA ATUAL", scene.Get<ResultsScreen>().TitleText.text);

        OfferRotator offers = m.timerView.Offers;
        Assert.True(offers.Container.activeInHierarchy);
        Assert.Equal("RODADA: 1002", offers.RoundText.text);
        scene.Step(6.1f);
        Assert.Equal("RODADA: 1003", offers.RoundText.text);

        WinnerBoard board = m.winnerRegistry;
        Assert.Equal("1000", board.RankTexts[0].text);
        Assert.Equal("carla", board.RightNameTexts[0].text);
        string first = board.LeftNameTexts[0].text;
        scene.Step(5);
        Assert.NotEqual(first, board.LeftNameTexts[0].text);

        scene.Do("close options");
        Assert.False(m.historyPanel.activeSelf);
        Assert.False(offers.Container.activeSelf);
        scene.Step(30);
        Assert.False(m.historyPanel.activeSelf);
    }

    [Fact]
    public void SmallBehavioursRunInTheLoop()
    {
        Open("--sale", "600");
        BlinkingSprite2 blink = scene.Get<BlinkingSprite2>();
        blink.gameObject.SetActive(true);
        bool shown = blink.BlinkObject.activeSelf;
        scene.Step(0.25f);
        Assert.NotEqual(shown, blink.BlinkObject.activeSelf);

        Transform spinner = scene.Get<Spinner>().transform;
        float angle = spinner.eulerAngles.z;
        scene.Step(1);
        Assert.NotEqual(angle, spinner.eulerAngles.z);

        GameObject ball = scene.Get<ScaleInAnimator>().gameObject;
        ball.SetActive(true);
        scene.Step(0.05f);
        Assert.True(ball.transform.localScale.x < 1f);
        scene.Step(1);
        Assert.Equal(1f, ball.transform.localScale.x);

        ObjectGroupToggler groups = m.prizeBoard;
        Assert.False(groups.Groups[1].activeSelf);
        groups.ShowGroup(1);
        Assert.True(groups.Groups[1].activeSelf);

        SpriteSwitcher sprites = m.ballIndicator;
        sprites.SetLevelSprite(7);
        Assert.Same(sprites.LevelSprites[3], sprites.MainSprite.sprite);
    }
}
