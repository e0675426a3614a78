// Stand-in for the bingo game's server: answers every request of the client over HTTP on 127.0.0.1, in the client's text formats.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace BingoServer
{
    public class Server
    {
        readonly HttpListener listener = new HttpListener();
        readonly Game game;
        readonly Dictionary<string, string> options = new Dictionary<string, string>
        {
            { "--port", "8080" }, { "--sale", "60" }, { "--draw", "400" }, { "--interval", "2" }, { "--version", "2.0" }, { "--fantasy", "" }, { "--closed", "0" }
        };

        public int Port { get; private set; }

        public Server(string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                options[args[i]] = args[i + 1];
            }
            game = new Game(double.Parse(options["--sale"], CultureInfo.InvariantCulture), double.Parse(options["--draw"], CultureInfo.InvariantCulture));
            Port = int.Parse(options["--port"]);
            if (Port == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
        }

        public void Start()
        {
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string answer;
                lock (game)
                {
                    answer = Answer(context.Request.Url.AbsolutePath.Trim('/'), context.Request.QueryString, DateTime.Now);
                }
                byte[] body = Encoding.UTF8.GetBytes(answer ?? "not found");
                context.Response.StatusCode = answer == null ? 404 : 200;
                context.Response.ContentType = "text/plain; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        string Answer(string path, NameValueCollection query, DateTime now)
        {
            switch (path)
            {
                case "idioma":
                    return "OK|0|0|0|2|0";
                case "login":
                    return Login(query, now);
                case "rodada":
                    return Status(now);
                case "replay":
                    return Replay(query["rod"], now);
                case "video":
                    return "OK";
            }
            string user = query["un"] ?? string.Empty;
            if (!game.Passwords.ContainsKey(user) || game.Passwords[user] != query["pw"])
            {
                return "NO|USUARIO";
            }
            switch (path)
            {
                case "usuario":
                case "saldo":
                    return "OK|" + Game.Money(game.Balances[user]);
                case "cartelas":
                    return Cards(user, query["rod"], now);
                case "compra":
                    return Buy(user, query, now, false);
                case "compraprogramada":
                    return Buy(user, query, now, true);
                case "programadas":
                    return Scheduled(now);
                case "trocasenha":
                    if (query["old"] != game.Passwords[user] || string.IsNullOrEmpty(query["ss"]))
                    {
                        return "NO";
                    }
                    game.Passwords[user] = query["ss"];
                    return "OK";
            }
            return null;
        }

        string Login(NameValueCollection query, DateTime now)
        {
            string user = query["un"] ?? string.Empty;
            if (!string.IsNullOrEmpty(query["rv"]) && query["rv"] != "loja1")
            {
                return "NORV";
            }
            if (!game.Passwords.ContainsKey(user))
            {
                return "NOSI";
            }
            if (game.Passwords[user] != query["si"])
            {
                return "NOSH";
            }
            return string.Join("|", "OKSI", "0", "0", Game.Money(game.Balances[user]), options["--version"], Game.Time(now), "1_2_3", "3", "SP", "1", "0", "0", "0");
        }

        string Status(DateTime now)
        {
            if (options["--closed"] == "1")
            {
                return "NO|0|";
            }
            Round round = game.GetRound(game.CurrentRoundId(now));
            if (now >= round.DrawTime)
            {
                return Drawn(round, now);
            }
            string[] fantasy = (options["--fantasy"] + ",,").Split(',');
            string offers = string.Join("@", Upcoming(now).Select(r => string.Join("#", r.DrawTime.ToString("dd/MM HH:mm"), Game.Money(Game.Prize3), Game.Money(Game.Prize2), Game.Money(Game.Prize1), r.Id, Game.Money(Game.Stake), "0", Game.Money(Game.Accumulated))));
            int sold = round.Cards.Count(c => game.Balances.ContainsKey(c.Owner));
            return string.Join("|", "OK", Game.Time(round.DrawTime), Game.Money(Game.Stake), Game.Money(Game.Prize2), Game.Money(Game.Prize3), Game.Money(Game.Accumulated), Game.Balls, "0", "0", round.Id,
                Game.Time(round.DrawTime.AddSeconds(game.DrawSeconds)), Game.Time(now), offers, Game.Money(Game.Prize1), "1", (sold / 10f).ToString(CultureInfo.InvariantCulture) + "*10",
                string.Join("%", fantasy[0], fantasy[1], fantasy[2], options["--fantasy"].Length > 0 ? "1" : "0"));
        }

        string Drawn(Round round, DateTime now)
        {
            string sequence = string.Join(",", round.Draw.Select((n, i) => n + ";" + (i + 1)));
            string cards = string.Join("$", round.Cards.Select(c => string.Join("#", c.Numbers) + "#" + c.Id + "#" + round.Id + "#" + c.Owner + "#0"));
            return string.Join("@", "RD", Game.Time(round.DrawTime), Game.Money(Game.Stake), Game.Money(Game.Prize2), Game.Money(Game.Prize3), Game.Money(Game.Accumulated), Game.Balls, "0", "RODADA Nº " + round.Id,
                sequence, cards, Game.Time(round.DrawTime.AddSeconds(game.DrawSeconds)), Game.Time(now), options["--interval"], Game.Money(Game.Prize1), "1");
        }

        IEnumerable<Round> Upcoming(DateTime now)
        {
            int current = game.CurrentRoundId(now);
            return Enumerable.Range(current + 1, 3).Select(game.GetRound);
        }

        string Replay(string id, DateTime now)
        {
            int roundId;
            if (!int.TryParse(id, out roundId) || roundId < Game.FirstRound - 1 || roundId > game.CurrentRoundId(now) || now < game.GetRound(roundId).DrawTime)
            {
                return "SEM REGISTROS";
            }
            return Drawn(game.GetRound(roundId), now);
        }

        string Cards(string user, string id, DateTime now)
        {
            int roundId;
            if (!int.TryParse(id, out roundId) || roundId < Game.FirstRound - 1 || roundId > game.CurrentRoundId(now) + 3)
            {
                return "NO|0";
            }
            List<Card> cards = game.GetRound(roundId).Cards.Where(c => c.Owner == user).ToList();
            if (cards.Count == 0)
            {
                return "NO|0";
            }
            return "OK|" + string.Join("!", cards.Select(c => c.Id + "#" + string.Join("#", c.Numbers) + "#" + roundId));
        }

        string Buy(string user, NameValueCollection query, DateTime now, bool scheduled)
        {
            int roundId, count;
            int current = game.CurrentRoundId(now);
            bool open = int.TryParse(query["rod"], out roundId) && (scheduled ? roundId > current && roundId <= current + 3 : roundId == current && now < game.GetRound(roundId).DrawTime);
            if (!open || !int.TryParse(query["qnt"], out count) || count < 1)
            {
                return "NO|RODADA FECHADA";
            }
            float cost = count * Game.Stake;
            if (game.Balances[user] < cost)
            {
                return "NO|SALDO INSUFICIENTE";
            }
            game.Balances[user] -= cost;
            List<Card> cards = game.Deal(game.GetRound(roundId), user, count);
            return string.Join("|", "OK", roundId, count, Game.Money(cost), Game.Money(game.Balances[user]), string.Join("!", cards.Select(c => string.Join("#", c.Numbers))),
                Game.Money(Game.Prize1), Game.Money(Game.Prize2), Game.Money(Game.Prize3));
        }

        string Scheduled(DateTime now)
        {
            return "OK|" + string.Join("$", Upcoming(now).Select(r => string.Join("@", r.Id, Game.Time(r.DrawTime), Game.Money(Game.Stake), Game.Money(Game.Prize1), Game.Money(Game.Prize2), Game.Money(Game.Prize3))));
        }
    }
}
