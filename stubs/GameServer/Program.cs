// Stand-in for the game server: runs GameServer on the port given (the settings file's by default).
using System;
using System.Threading;

public static class Program
{
    public static void Main(string[] args)
    {
        GameServer server = new GameServer();
        server.Start(args.Length > 0 ? int.Parse(args[0]) : new PAD.Core.Network.NetworkManager().Port);
        Console.WriteLine("server: listening on loopback port " + server.Port);
        Thread.Sleep(Timeout.Infinite);
    }
}
