using System;
using System.Threading;
using UnityEngine;

/// <summary>
/// Runs frames until a condition holds, at most a bounded number of them.
/// </summary>
public static class Frames
{
    public static bool RunUntil(Func<bool> condition, int maxFrames = 1000)
    {
        for (int i = 0; i < maxFrames; i++)
        {
            if (condition())
            {
                return true;
            }
            Thread.Sleep(2);
            Engine.RunFrame(Scenes.FrameTime);
        }
        return condition();
    }
}
