/*
 * Checks the closing scene 13: medals chosen from each animal's score, the frame order of the
 * closing cutscene, the continue-or-quit panel, and the buttons that go back to a level. Scores
 * are set in Tocke for each run, and the cutscene test steps the game further with Igra.Naprej in
 * half-second waits.
 */
using System.Linq;
using Xunit;

public class ZakljucnaTest
{
    /// <summary>
    /// Keeps only the state lines whose object name is exactly one of imena, since the name must be
    /// followed directly by " red=".
    /// </summary>
    private static string[] Spredaj(string[] stanje, params string[] imena)
    {
        return stanje.Where(v => imena.Any(i => v.StartsWith(i + " red="))).ToArray();
    }

    [Fact]
    public void MedaljeZivali()
    {
        string[] stanje = Igra.Stanje(Igra.Igraj(() =>
        {
            Tocke.PointsPanda = 3;
            Tocke.PointsSlon = 2;
            Tocke.PointsZirafa = 1;
            Tocke.PointsTiger = 2;
        }, 13, "stanje"));
        Assert.Equal(new[] { "panda_zlataa red=10 x=0 y=0", "slon_srebrr red=10 x=0 y=0", "zirafa_bron red=10 x=0 y=0", "tigr1_srebro red=10 x=0 y=0" },
            stanje.Where(v => v.Contains(" red=10 ")));
    }

    [Theory]
    [InlineData(2, new[] { "stric1", "stric2", "stric4a", "stric4b", "stric4c", "stric4d" }, 25.5)]
    [InlineData(0, new[] { "stric1", "stric2", "stric3a", "stric3b", "stric3c" }, 25)]
    public void ZakljucnoZaporedje(int tiger, string[] slicice, double trajanje)
    {
        // 3 + 3 + 3 + 3 and the tiger's: 14 or 12 points in all.
        Igra.Igraj(() =>
        {
            Tocke.PointsPanda = Tocke.PointsSlon = Tocke.PointsZirafa = Tocke.PointsZelva = 3;
            Tocke.PointsTiger = tiger;
        }, 13);
        string[] frames = { "stric1", "stric2", "stric3a", "stric3b", "stric3c", "stric4a", "stric4b", "stric4c", "stric4d", "nadaljuj_koncaj" };
        var videne = new System.Collections.Generic.List<string>();
        // Samples every half second until half a second before the expected length, with at most
        // one frame showing at a time. A frame is recorded only when it differs from the last one
        // seen, so 25.5 s with a scoring tiger yields the six-frame list and 25 s without one
        // yields five.
        for (double t = 0; t < trajanje - 0.5; t += 0.5)
        {
            string[] spredaj = Spredaj(Igra.Stanje(Igra.Naprej("cakaj 0.5", "stanje")), frames);
            Assert.True(spredaj.Length <= 1);
            videne.AddRange(spredaj.Select(v => v.Split(' ')[0]).Where(i => videne.LastOrDefault() != i));
        }
        Assert.Equal(slicice, videne);
        string[] stanje = Igra.Stanje(Igra.Naprej("cakaj 1", "stanje"));
        Assert.Contains("nadaljuj_koncaj red=20 x=0 y=0", stanje);
        // The gorilla shown at the end depends on the tiger: a scoring tiger gives gorilla at red
        // 10, and none gives gorilla3 at red 1.
        Assert.Equal(tiger > 0, stanje.Contains("gorilla red=10 x=0 y=0"));
        Assert.Equal(tiger == 0, stanje.Contains("gorilla3 red=1 x=0 y=0"));
    }

    [Fact]
    public void NadaljujAliKoncaj()
    {
        string izpis = Igra.Igraj(13, "klik HocesKoncat", "stanje", "klik Nadaljuj", "stanje");
        Assert.Contains("nadaljuj_koncaj red=30 x=0 y=0", izpis);
        Assert.DoesNotContain(Igra.Stanje(izpis), v => v.StartsWith("nadaljuj_koncaj"));
        Assert.EndsWith("Application.Quit\n", Igra.Naprej("klik KoncajIgroZakljucna").Replace("\r", ""));
    }

    [Theory]
    [InlineData("NazajPanda", "scena 2 klavir")]
    [InlineData("NazajSlon", "scena 6 slon")]
    [InlineData("NazajZirafa", "scena 7 zirafa")]
    [InlineData("NazajZelva", "scena 12 zelva")]
    [InlineData("NazajTiger", "scena 9 tiger")]
    public void PonoviNivo(string gumb, string scena)
    {
        Assert.EndsWith(scena + "\n", Igra.Igraj(13, "klik " + gumb).Replace("\r", ""));
        // Returning to a level must also leave Tocke.Nazaj set.
        Assert.True(Tocke.Nazaj);
    }
}
