using System.IO;
using System.Linq;
using Xunit;

// Tests touch one global scene: no parallel runs.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays a scene as the program does: starts it, types the commands, and returns what was printed.
/// </summary>
public static class Igra
{
    public static string Igraj(int scena, params string[] ukazi)
    {
        return Igraj(() => { }, scena, ukazi);
    }

    // priprava sets the points and flags a test starts from.
    public static string Igraj(System.Action priprava, int scena, params string[] ukazi)
    {
        Tocke.PointsPanda = Tocke.PointsSlon = Tocke.PointsZirafa = Tocke.PointsZelva = Tocke.PointsTiger = 0;
        Tocke.Nazaj = false;
        Tocke.Kopalnica = true;
        Tocke.CanDragUkaz = true;
        priprava();
        izpis = new StringWriter();
        predvajalnik = new Predvajalnik(izpis);
        predvajalnik.Zacni(scena);
        return Naprej(ukazi);
    }

    private static StringWriter izpis;
    private static Predvajalnik predvajalnik;

    // Goes on with the game Igraj started; returns all it has printed.
    public static string Naprej(params string[] ukazi)
    {
        foreach (string ukaz in ukazi) predvajalnik.Izvedi(ukaz);
        return izpis.ToString();
    }

    public static string[] Povleci(params string[] ploscice)
    {
        return ploscice.Select(p => "povleci " + p).ToArray();
    }

    // The lines of the last `stanje`.
    public static string[] Stanje(string izpis)
    {
        string[] vrstice = izpis.Replace("\r", "").Split('\n');
        int zacetek = Enumerable.Range(0, vrstice.Length).Last(i => vrstice[i].StartsWith("tocke ")) - 1;
        return vrstice.Skip(zacetek).TakeWhile(v => v.Length > 0).ToArray();
    }
}
