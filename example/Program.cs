using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Starts the game at scene 0 and plays it by typed commands, one a line, printing the screen after
/// each: click Component.Method [name], press x y, drag x y, release, wait seconds, quit.
/// </summary>
public static class Program
{
    public static void Main()
    {
        Driver.Start();
        Console.Write(Driver.Screen());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            Console.WriteLine("> " + line);
            float Number(int i) => float.Parse(words[i], NumberStyles.Float, CultureInfo.InvariantCulture);
            string error = null;
            try
            {
                switch (words[0])
                {
                    case "click": error = Driver.Click(words[1], words.Length > 2 ? string.Join(" ", words, 2, words.Length - 2) : null); break;
                    case "press": Driver.Press(Number(1), Number(2)); break;
                    case "drag": Driver.Drag(Number(1), Number(2)); break;
                    case "release": Driver.Release(); break;
                    case "wait": Engine.Run(Number(1)); break;
                    case "quit": return;
                    default: error = "commands: click Component.Method [name], press x y, drag x y, release, wait seconds, quit"; break;
                }
            }
            catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException)
            {
                error = "usage: click Component.Method [name] | press x y | drag x y | release | wait seconds | quit";
            }
            if (error != null) Console.WriteLine(error);
            Console.Write(Driver.Screen());
        }
    }
}
