// Stand-in for the bingo game's server: its own small state of users, rounds on a short cycle, cards and draws.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace BingoServer
{
    public class Card
    {
        public int Id;
        public string Owner;
        public int[] Numbers;
    }

    public class Round
    {
        public int Id;
        public DateTime SaleStart, DrawTime;
        public int[] Draw;
        public List<Card> Cards = new List<Card>();
    }

    public class Game
    {
        public const string Nonce = "bingo";
        public const int FirstRound = 1001;
        public const float Stake = 1f, Prize1 = 10f, Prize2 = 20f, Prize3 = 50f, Accumulated = 500f;
        public const int Balls = 40;
        static readonly string[] HousePlayers = { "ana", "beto", "carla", "duda" };

        public readonly Dictionary<string, string> Passwords = new Dictionary<string, string>();
        public readonly Dictionary<string, float> Balances = new Dictionary<string, float>();
        public readonly DateTime Start = DateTime.Now;
        public readonly double SaleSeconds, DrawSeconds;
        readonly Dictionary<int, Round> rounds = new Dictionary<int, Round>();
        int nextCardId = 5000;

        public Game(double saleSeconds, double drawSeconds)
        {
            SaleSeconds = saleSeconds;
            DrawSeconds = drawSeconds;
            AddUser("maria", "123456", 100f);
            AddUser("joao", "654321", 2f);
            Deal(GetRound(FirstRound - 1), "maria", 2);
        }

        public static string Hash(string password)
        {
            return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(password + Nonce))).ToLowerInvariant();
        }

        public static string Money(float value)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        public static string Time(DateTime time)
        {
            return time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        void AddUser(string name, string password, float balance)
        {
            Passwords[name] = Hash(password);
            Balances[name] = balance;
        }

        public int CurrentRoundId(DateTime now)
        {
            return FirstRound + (int)Math.Floor((now - Start).TotalSeconds / (SaleSeconds + DrawSeconds));
        }

        public Round GetRound(int id)
        {
            if (!rounds.TryGetValue(id, out Round round))
            {
                Random random = new Random(id);
                round = new Round { Id = id };
                round.SaleStart = Start.AddSeconds((id - FirstRound) * (SaleSeconds + DrawSeconds));
                round.DrawTime = round.SaleStart.AddSeconds(SaleSeconds);
                round.Draw = Enumerable.Range(1, 90).OrderBy(n => random.Next()).ToArray();
                rounds[id] = round;
                foreach (string player in HousePlayers)
                {
                    Deal(round, player, 2, random);
                }
            }
            return round;
        }

        public List<Card> Deal(Round round, string owner, int count, Random random = null)
        {
            random = random ?? new Random();
            List<Card> dealt = new List<Card>();
            for (int i = 0; i < count; i++)
            {
                int[] numbers = Enumerable.Range(1, 90).OrderBy(n => random.Next()).Take(15).ToArray();
                for (int row = 0; row < 3; row++)
                {
                    Array.Sort(numbers, row * 5, 5);
                }
                Card card = new Card { Id = nextCardId++, Owner = owner, Numbers = numbers };
                round.Cards.Add(card);
                dealt.Add(card);
            }
            return dealt;
        }
    }
}
