// Stand-in for the bingo game's server: starts the plain HTTP server on 127.0.0.1 until it is stopped.
using System;
using System.Threading;

namespace BingoServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Server server = new Server(args);
            server.Start();
            Console.WriteLine("BingoServer listening on http://127.0.0.1:" + server.Port + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
