using System;
using System.Threading;
using UnityEngine;

/// <summary>
/// The example host: it does the engine's part. It boots Game, builds the scene named on the
/// command line (battle, dialog or login), runs frames, and reads taps from standard input: an
/// object path a line (its UIButtonMessage gets the tap), or "wait N" to run N frames. After each
/// it prints the scene's active labels, sprites and panels.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        string scene = args.Length > 0 ? args[0] : "login";
        Scenes.BootGame();
        if (scene == "dialog" || scene == "login")
        {
            GameServer server = new GameServer();
            server.Start(0);
            Game.Network.Port = server.Port;
        }
        switch (scene)
        {
            case "battle":
                Scenes.BeginBattle(2001, 2002, 2003);
                Scenes.BuildBattle();
                break;
            case "dialog":
                Scenes.BuildDialogScene();
                break;
            case "login":
                Scenes.SignedInDays(2);
                Scenes.BuildLoginScene();
                break;
            default:
                Console.WriteLine("unknown scene: " + scene + " (battle, dialog or login)");
                return 1;
        }
        Wait(10);
        Print();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0)
            {
                continue;
            }
            if (line.StartsWith("wait ", StringComparison.Ordinal))
            {
                Wait(int.Parse(line.Substring(5)));
            }
            else
            {
                Console.WriteLine(UICamera.Tap(GameObject.Find(line)) ? "tap " + line : "no live button at " + line);
                Wait(10);
            }
            Print();
        }
        return 0;
    }

    /// <summary>
    /// Frames at the frame time, giving the server time to answer.
    /// </summary>
    private static void Wait(int frames)
    {
        for (int i = 0; i < frames; i++)
        {
            Thread.Sleep(5);
            Engine.RunFrame(Scenes.FrameTime);
        }
    }

    private static void Print()
    {
        Console.WriteLine("--- scene ---");
        foreach (string line in Scenes.Describe())
        {
            Console.WriteLine(line);
        }
    }
}
