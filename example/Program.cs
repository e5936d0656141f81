using System;

/// <summary>
/// Starts the game on the MainMenu scene and feeds it typed lines until the input ends or the game
/// quits.
/// </summary>
public static class Program
{
    public static void Main()
    {
        Game game = new Game();
        string line;
        while (!UnityEngine.Application.quitRequested && (line = Console.ReadLine()) != null)
        {
            game.Enter(line);
        }
    }
}
