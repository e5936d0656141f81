using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts keep state in statics: one test at a time, each on a new game.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts a new game as the start does, and types lines into it; what it prints is kept.
/// </summary>
public abstract class GameTest : IDisposable
{
    protected static readonly Color32 Red = new Color32(255, 0, 0, 255);
    protected static readonly Color32 Orange = new Color32(255, 140, 0, 255);
    protected static readonly Color32 Yellow = new Color32(255, 255, 0, 255);
    protected static readonly Color32 Green = new Color32(0, 255, 0, 255);
    protected static readonly Color32 Grey = new Color32(130, 130, 130, 255);

    readonly TextWriter console = Console.Out;
    readonly StringWriter output = new StringWriter();
    protected Game game;

    protected GameTest()
    {
        Console.SetOut(output);
        game = new Game();
    }

    // All that the game printed since it started.
    protected string Printed
    {
        get { return output.ToString(); }
    }

    // Types the lines and returns what the game printed for them.
    protected string Type(params string[] lines)
    {
        int start = output.GetStringBuilder().Length;
        foreach (string line in lines)
        {
            game.Enter(line);
        }
        return output.ToString().Substring(start);
    }

    protected SpriteRenderer Sprite(string name)
    {
        return game.Find(name).GetComponent<SpriteRenderer>();
    }

    public void Dispose()
    {
        Console.SetOut(console);
    }
}
