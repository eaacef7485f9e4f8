using System;

// dotnet run --project predvajalnik [-- N]: starts at build index N (0 when not given), as the Unity
// player does, and reads one command a line from standard input.
public static class Program
{
    public static int Main(string[] args)
    {
        Predvajalnik p = new Predvajalnik(Console.Out);
        p.Zacni(args.Length > 0 ? int.Parse(args[0]) : 0);
        string vrstica;
        while (!p.Konec && (vrstica = Console.ReadLine()) != null)
        {
            try
            {
                p.Izvedi(vrstica);
            }
            catch (Exception e) when (e is ArgumentException || e is IndexOutOfRangeException || e is FormatException)
            {
                // A mistyped command: say so and read the next one.
                Console.Error.WriteLine(vrstica + ": " + e.Message);
            }
        }
        return 0;
    }
}
