// The start: dotnet run --project host -- [--data DIR] [--seed N]
// Reads commands from standard input, one a line, and prints the screen after each.
using System;
using System.IO;

public static class Program
{
    public static int Main(string[] args)
    {
        string data = "data";
        int? seed = null;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--data")
                data = args[i + 1];
            else if (args[i] == "--seed")
                seed = int.Parse(args[i + 1]);
        }
        Session session = new Session(Path.GetFullPath(data), seed);
        session.PrintScreen();
        string line;
        while (!session.Quit && (line = Console.ReadLine()) != null)
            session.Do(line);
        Console.WriteLine("quit");
        return 0;
    }
}
