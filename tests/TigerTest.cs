/*
 * Plays the tiger scene (9), where tiles dragged into terminaltiger form a route that
 * ProgramskiDel plays. Pot is the winning program. Hints from NamigiTiger depend on how much of
 * the program is right from the start, and their number picks the medal or, past a limit, the
 * too-many notice. A won game goes on to scene 13; a failed one either loads scene 9 again or
 * stays in it.
 */
using System;
using System.Linq;
using Xunit;

public class TigerTest
{
    // The 30-step route as tiles: tiger2 is two tiger1 steps.
    private static readonly string[] Pot =
    {
        "tiger2", "tiger1", "tiger7", "tiger5", "tiger2", "tiger1", "tiger4", "tiger2", "tiger5", "tiger2", "tiger4",
        "tiger2", "tiger7", "tiger4", "tiger2", "tiger1", "tiger5", "tiger2", "tiger7", "tiger4", "tiger2", "tiger6"
    };

    [Fact]
    public void SestaviProgram()
    {
        // Forty tiles fit; the 41st shows polen_program instead.
        string[] stanje = Igra.Stanje(Igra.Igraj(9, Igra.Povleci(Enumerable.Repeat("tiger3", 41).ToArray()).Append("stanje").ToArray()));
        Assert.Contains("terminaltiger: " + string.Join(" ", Enumerable.Repeat("tiger3", 40)), stanje);
        Assert.Contains("polen_program red=10 x=0 y=0", stanje);
    }

    [Theory]
    [InlineData(1, 3, "tock_tigr1_zlat", "scena 13 zakljucna")]
    [InlineData(3, 2, "tock_tigr1_sreb", "scena 13 zakljucna")]
    [InlineData(4, 1, "tock_tigr1_bron", "scena 13 zakljucna")]
    [InlineData(7, 0, "namig_to_much", "scena 9 tiger")]
    public void PrehodiPot(int namigov, int tock, string medalja, string naprej)
    {
        // Hints come after the drags and before the run: 1 gives gold and 3 points, 3 give silver
        // and 2, 4 give bronze and 1, and 7 give the too-many notice, no points and a reload of
        // scene 9.
        Igra.Igraj(9, Igra.Povleci(Pot).Concat(Enumerable.Repeat("klik NamigiTiger", namigov)).Append("klik ProgramskiDel").ToArray());
        // The thanks show by 31 s and the medal 5.5 s later; 5 s after that the next scene loads.
        Assert.Contains("hvala_tiger red=30 x=0 y=0", Igra.Stanje(Igra.Naprej("cakaj 31", "stanje")));
        // Hints asked for while the medal shows change it no more.
        Assert.Contains(medalja + " red=300 x=0 y=0", Igra.Stanje(Igra.Naprej("cakaj 2.5", "klik NamigiTiger", "klik NamigiTiger", "cakaj 3", "stanje")));
        Assert.Equal(tock, Tocke.PointsTiger);
        // A win goes to scene 13 even though Igraj left Nazaj false.
        Assert.EndsWith(naprej + "\n", Igra.Naprej("cakaj 5").Replace("\r", ""));
    }

    [Fact]
    public void StiriPravilniKoraki()
    {
        // Three steps left and the first bone, then the fifth tile is wrong.
        Igra.Igraj(9, Igra.Povleci("tiger2", "tiger1", "tiger7", "tiger1").Append("klik ProgramskiDel").ToArray());
        // At 4 s only the error shows; by 7 s it is gone, and kost1 and the walking girl at x=2
        // y=1.72 show.
        string[] stanje = Igra.Stanje(Igra.Naprej("cakaj 4", "stanje"));
        Assert.Contains("napaka_tiger red=30 x=0 y=0", stanje);
        Assert.DoesNotContain(stanje, v => v.StartsWith("kost1"));
        stanje = Igra.Stanje(Igra.Naprej("cakaj 3", "stanje"));
        Assert.Contains("kost1 red=5 x=0 y=0", stanje);
        Assert.Contains("PuncaHodiLevo red=10 x=2 y=1.72", stanje);
        Assert.DoesNotContain(stanje, v => v.StartsWith("napaka_tiger"));
        // A wrong first tile shows the error at once.
        stanje = Igra.Stanje(Igra.Igraj(9, "povleci tiger3", "klik ProgramskiDel", "stanje"));
        Assert.Contains("napaka_tiger red=30 x=0 y=0", stanje);
    }

    [Fact]
    public void PlosciceOstanejo()
    {
        Igra.Igraj(9, Igra.Povleci(Pot).Append("povleci tiger1").Append("klik ProgramskiDel").ToArray());
        // The full route plus one more tiger1 is too long. The notice shows by 31 s; at 36 s the
        // scene is still 9, kost1 and korito stay shown, and no points are given.
        Assert.Contains("predolg red=50 x=0 y=0", Igra.Stanje(Igra.Naprej("cakaj 31", "stanje")));
        string[] stanje = Igra.Stanje(Igra.Naprej("cakaj 5", "stanje"));
        Assert.Contains("kost1 red=5 x=0 y=0", stanje);
        Assert.Contains("korito red=20 x=0 y=0", stanje);
        Assert.Equal("scena 9 tiger", stanje[0]);
        Assert.Equal(0, Tocke.PointsTiger);
    }

    [Theory]
    [InlineData(new string[0], "namig_1")]
    [InlineData(new[] { "tiger2", "tiger1" }, "namig_kost")]
    [InlineData(new[] { "tiger2", "tiger5" }, "namig_do1")]
    public void Namig(string[] ploscice, string namig)
    {
        // With no tiles the hint is namig_1; tiger2 tiger1 gives namig_kost, and tiger2 tiger5
        // gives namig_do1. Only one hint shows, and it is gone 3 s later.
        string[] stanje = Igra.Stanje(Igra.Igraj(9, Igra.Povleci(ploscice).Concat(new[] { "klik NamigiTiger", "stanje" }).ToArray()));
        Assert.Equal(new[] { namig + " red=10 x=0 y=0" }, stanje.Where(v => v.StartsWith("namig_")));
        Assert.DoesNotContain(Igra.Stanje(Igra.Naprej("cakaj 3", "stanje")), v => v.StartsWith("namig_"));
    }

    [Fact]
    public void NavodilaTigra()
    {
        // NavodilaTiger opens navodila_tiger, ZapriNavodiloTiger closes it, and one page,
        // navodilo_tiger0, stays.
        string izpis = Igra.Igraj(9, "klik NavodilaTiger", "stanje", "klik ZapriNavodiloTiger", "stanje");
        Assert.Contains("navodila_tiger red=40 x=0 y=0", izpis);
        string[] stanje = Igra.Stanje(izpis);
        Assert.DoesNotContain(stanje, v => v.StartsWith("navodila_tiger"));
        Assert.Equal(new[] { "navodilo_tiger0 red=1 x=0 y=0" }, stanje.Where(v => v.StartsWith("navodilo_tiger")));
        Assert.DoesNotContain(Igra.Stanje(Igra.Naprej("klik gumb_ugasne_navodilaTiger", "stanje")), v => v.StartsWith("Navodila "));
        Assert.EndsWith("scena 1 zemljevid\n", Igra.Naprej("klik KoncajIgroTiger").Replace("\r", ""));
        // With Nazaj set, KoncajIgroTiger goes to scene 13 instead of the map.
        Assert.EndsWith("scena 13 zakljucna\n", Igra.Igraj(() => Tocke.Nazaj = true, 9, "klik KoncajIgroTiger").Replace("\r", ""));
    }

    [Fact]
    public void OdstraniPloscico()
    {
        // Removing position 2 takes tiger5 out of tiger2 tiger5 tiger1 tiger7; the rest runs, and
        // at 4 s no kost1 shows.
        Igra.Igraj(9, Igra.Povleci("tiger2", "tiger5", "tiger1", "tiger7").Concat(new[] { "klik terminaltiger/2", "klik ProgramskiDel" }).ToArray());
        string[] stanje = Igra.Stanje(Igra.Naprej("cakaj 4", "stanje"));
        Assert.Contains("terminaltiger: tiger2 tiger1 tiger7", stanje);
        Assert.DoesNotContain(stanje, v => v.StartsWith("kost1"));
    }
}
