using System;

/// <summary>
/// The start: builds the game's objects, then runs one typed command a line until input ends.
/// </summary>
public class Program
{
    public static void Main()
    {
        World world = new World();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            world.Run(line);
        }
    }
}
