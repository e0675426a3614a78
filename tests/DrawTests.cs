using System;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

public class DrawTests : SceneFixture
{
    static (string[] winners, int balls) Expected(string[][] cards, int[] balls, Func<bool[], bool> won)
    {
        bool[][] marks = cards.Select(c => new bool[15]).ToArray();
        for (int b = 0; b < balls.Length; b++)
        {
            int ball = balls[b];
            for (int c = 0; c < cards.Length; c++)
            {
                int cell = Array.IndexOf(cards[c], ball.ToString());
                if (cell >= 0 && cell < 15)
                {
                    marks[c][cell] = true;
                }
            }
            string[] winners = cards.Where((c, i) => won(marks[i])).Select(c => c[17] + " " + c[15]).OrderBy(w => w).ToArray();
            if (winners.Length > 0)
            {
                return (winners, b + 1);
            }
        }
        return (null, 0);
    }

    static int Row(bool[] marks, int row)
    {
        return marks.Skip(row * 5).Take(5).Count(x => x);
    }

    [Fact]
    public async Task TheDrawFindsEachPrizeOnTheRightCards()
    {
        Open("--sale", "2", "--draw", "600", "--interval", "0.5");
        Login();
        scene.Do("buy 2");
        Thread.Sleep(2500);
        scene.Step(15);
        Assert.Equal("sorteio", m.currentScreen);
        Assert.Equal("1001", m.roundIdText.text);
        Assert.Equal(98f, m.balance);
        Assert.Equal(2, m.rowFactory.gameObject.GetComponentsInChildren<BingoBoard>(false).Length);

        string[] round = (await new HttpClient().GetStringAsync("http://127.0.0.1:" + server.Port + "/replay?rod=1001")).Split('@');
        string[][] cards = round[10].Split('$').Select(c => c.Split('#')).ToArray();
        int[] balls = round[9].Split(',').Select(s => int.Parse(s.Split(';')[0])).ToArray();
        string[] quadra = Expected(cards, balls, x => Enumerable.Range(0, 3).Any(r => Row(x, r) >= 4)).winners;
        string[] linha = Expected(cards, balls, x => Enumerable.Range(0, 3).Any(r => Row(x, r) == 5)).winners;
        (string[] bingo, int bingoBalls) = Expected(cards, balls, x => x.All(b => b));
        float share = (bingoBalls <= 40 ? 550f : 50f) / bingo.Length;

        scene.Step(20);
        Assert.Contains(m.cardGrid.TitleTexts[0].text.ToLower(), cards.Select(c => c[17] + " " + c[15]));
        scene.Step(180);
        WinnerEntry entry = Assert.Single(m.winnerRegistry.Winners);
        Assert.Equal("1001", entry.GetName());
        Assert.Equal(quadra, entry.GetRowsA().Select(r => r[0] + " " + r[1]).OrderBy(w => w));
        Assert.Equal(linha, entry.GetRowsB().Select(r => r[0] + " " + r[1]).OrderBy(w => w));
        Assert.Equal(bingo, entry.GetRowsC().Select(r => r[0] + " " + r[1]).OrderBy(w => w));
        Assert.Equal(share.ToString("c", new CultureInfo("pt-BR")).Replace("R$", string.Empty), m.scoreView.Caption);

        scene.Step(60);
        Assert.Equal("0", m.drawNumberText.text);
        Assert.False(m.scoreView.gameObject.activeSelf);
        Assert.False(m.cardGrid.Rows[0].activeSelf);
    }
}
