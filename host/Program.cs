// The start: a console program that does Unity's part. It builds the Menu scene, then reads
// commands, one a line, from standard input (see Session for the commands).
using System;

public static class Program
{
    public static void Main()
    {
        Console.OutputEncoding = System.Text.Encoding.UTF8;
        Session session = new Session(Console.Out);
        session.Start();
        string line;
        while (!session.Ended && (line = Console.ReadLine()) != null) session.Execute(line);
    }
}
