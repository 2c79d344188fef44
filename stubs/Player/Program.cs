using System;
using UnityEngine;

// The host's part of the Unity stand-in: the short program that stands for the Unity player. It
// creates the first scene's root object with Core, runs frames on PlayerLoop and reads typed lines
// that stand for what a player does.
public static class Program
{
    private const int FramesAfterCommand = 5;

    public static void Main(string[] args)
    {
        new GameObject("Core").AddComponent<Core>();
        PlayerLoop.RunFrames(FramesAfterCommand);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                continue;
            switch (words[0])
            {
                case "quit":
                    return;
                case "frames":
                    PlayerLoop.RunFrames(words.Length > 1 && int.TryParse(words[1], out int n) ? n : 1);
                    break;
                default:
                    Console.WriteLine("unknown command: " + line);
                    break;
            }
            PlayerLoop.RunFrames(FramesAfterCommand);
        }
    }
}
