/*
 * Plays the elephant scene (6), where tiles dragged into terminalslon build a program that the
 * Gumb button plays. Pravilno is the winning order. Hints asked for with Namig depend on how much
 * of the program is right, and the number of hints sets the medal. Runs take tens of seconds, so
 * the tests step through them with cakaj and read the shown objects at set times. While a program
 * or the demo plays, drags and removals are ignored.
 */
using System;
using System.Linq;
using Xunit;

public class SlonTest
{
    /// <summary>
    /// The winning order that the tests drag.
    /// </summary>
    private static readonly string[] Pravilno = { "ukaz6", "ukaz4", "ukaz1", "ukaz3", "ukaz2", "ukaz5" };

    private static string[] Namigi(int koliko)
    {
        // One Namig click per hint; the count decides the medal.
        return Enumerable.Repeat("klik Namig", koliko).ToArray();
    }

    [Fact]
    public void SestaviProgram()
    {
        // A drag with mimo misses the terminal and adds nothing, so ukaz5 is left out; the dragged
        // ukaz3 is still reported at x=-5.5 y=-4.
        string[] stanje = Igra.Stanje(Igra.Igraj(6, "povleci ukaz3", "povleci ukaz5 mimo", "povleci ukaz1", "stanje"));
        Assert.Contains("terminalslon: ukaz3 ukaz1", stanje);
        Assert.Contains("ukaz3 red=1 x=-5.5 y=-4", stanje);
        // Of eleven drags only ten tiles fit; the eleventh shows polen_programS, which is gone 3 s
        // later.
        stanje = Igra.Stanje(Igra.Igraj(6, Igra.Povleci(Enumerable.Repeat("ukaz2", 11).ToArray()).Append("stanje").ToArray()));
        Assert.Contains("terminalslon: " + string.Join(" ", Enumerable.Repeat("ukaz2", 10)), stanje);
        Assert.Contains("polen_programS red=10 x=0 y=0", stanje);
        Assert.DoesNotContain(Igra.Stanje(Igra.Naprej("cakaj 3", "stanje")), v => v.StartsWith("polen_programS"));
    }

    [Theory]
    [InlineData(1, 3, "zlat")]
    [InlineData(2, 2, "sreb")]
    [InlineData(3, 1, "bron")]
    public void ResiInDobiMedaljo(int namigov, int tock, string medalja)
    {
        // Drags come first, then hints, then the run: 1 hint gives gold and 3 points, 2 give
        // silver and 2, 3 give bronze and 1.
        Igra.Igraj(6, Igra.Povleci(Pravilno).Concat(Namigi(namigov)).Append("klik Gumb").ToArray());
        // Hints asked for while the medal shows change it no more.
        string[] stanje = Igra.Stanje(Igra.Naprej("cakaj 49", "klik Namig", "klik Namig", "cakaj 3", "stanje"));
        // By 52 s the elephant is clean and the medal shows; 2 s later the map loads.
        Assert.Contains("cistSlon red=3 x=0 y=0", stanje);
        Assert.Contains("slon_toc_" + medalja + " red=20 x=0 y=0", stanje);
        Assert.Equal(tock, Tocke.PointsSlon);
        Assert.EndsWith("scena 1 zemljevid\n", Igra.Naprej("cakaj 2").Replace("\r", ""));
    }

    [Fact]
    public void PrevecNamigovInNazaj()
    {
        // A fourth hint is too many: after the run, the notice shows by 55 s, and by 60 s the
        // elephant scene loads again with no points.
        Igra.Igraj(6, Igra.Povleci(Pravilno).Concat(Namigi(4)).Append("klik Gumb").ToArray());
        Assert.Contains("namig_to_much red=20 x=0 y=0", Igra.Stanje(Igra.Naprej("cakaj 55", "stanje")));
        Assert.EndsWith("scena 6 slon\n", Igra.Naprej("cakaj 5").Replace("\r", ""));
        Assert.Equal(0, Tocke.PointsSlon);
        // With no hints and Nazaj set, the win goes to the closing scene 13 within 56 s.
        Igra.Igraj(() => Tocke.Nazaj = true, 6, Igra.Povleci(Pravilno).Append("klik Gumb").ToArray());
        Assert.EndsWith("scena 13 zakljucna\n", Igra.Naprej("cakaj 56").Replace("\r", ""));
    }

    [Fact]
    public void DelnoPravilenProgram()
    {
        // Two right steps, then a wrong one: the ladder walk and the bucket walk, then the error.
        Igra.Igraj(6, "povleci ukaz6", "povleci ukaz4", "povleci ukaz2", "klik Gumb", "cakaj 2", "klik Gumb", "povleci ukaz1");
        // The ukaz1 drag came during the run and was not added, so the program still reads ukaz6
        // ukaz4 ukaz2 while the ladder walk plays.
        string[] stanje = Igra.Stanje(Igra.Naprej("stanje"));
        Assert.Contains(stanje, v => v.StartsWith("HojaLestev red=5"));
        Assert.Contains("terminalslon: ukaz6 ukaz4 ukaz2", stanje);
        // The bucket walk shows 13 s in and the error 20 s in; 3 s later all three are gone and a
        // drag adds a tile again.
        Assert.Contains(Igra.Stanje(Igra.Naprej("cakaj 13", "stanje")), v => v.StartsWith("vedroinpunca red=5"));
        Assert.Contains("napaka red=10 x=0 y=0", Igra.Stanje(Igra.Naprej("cakaj 7", "stanje")));
        stanje = Igra.Stanje(Igra.Naprej("cakaj 3", "povleci ukaz1", "stanje"));
        Assert.DoesNotContain(stanje, v => v.StartsWith("napaka") || v.StartsWith("vedroinpunca") || v.StartsWith("HojaLestev"));
        Assert.Contains("terminalslon: ukaz6 ukaz4 ukaz2 ukaz1", stanje);
        // No right first step: only the error.
        stanje = Igra.Stanje(Igra.Igraj(6, "povleci ukaz1", "klik Gumb", "cakaj 1", "stanje"));
        Assert.Contains("napaka red=10 x=0 y=0", stanje);
        Assert.DoesNotContain(stanje, v => v.StartsWith("HojaLestev"));
    }

    [Fact]
    public void PredolgProgram()
    {
        Igra.Igraj(6, Igra.Povleci(Pravilno).Append("povleci ukaz1").Append("klik Gumb").ToArray());
        Assert.Contains("predolgS red=10 x=0 y=0", Igra.Stanje(Igra.Naprej("cakaj 53", "stanje")));
        string[] stanje = Igra.Stanje(Igra.Naprej("cakaj 5", "stanje"));
        Assert.Equal("scena 6 slon", stanje[0]);
        Assert.DoesNotContain(stanje, v => v.StartsWith("predolgS") || v.StartsWith("cistSlon"));
        Assert.Contains("UmazanMiljenje red=3 x=0 y=0", stanje);
        Assert.Equal(0, Tocke.PointsSlon);
    }

    [Theory]
    [InlineData(new string[0], "namig_lestev")]
    [InlineData(new[] { "ukaz6", "ukaz4", "ukaz1" }, "namig_namili")]
    [InlineData(new[] { "ukaz6", "ukaz4", "ukaz1", "ukaz3", "ukaz2", "ukaz5" }, "namig_do6")]
    [InlineData(new[] { "ukaz1" }, "namig_dokje0")]
    [InlineData(new[] { "ukaz6", "ukaz4", "ukaz5" }, "pravilnojedo_2")]
    public void Namig(string[] ploscice, string namig)
    {
        // Each case pairs a program with the hint it earns, based on the length of its right
        // start. With nothing dragged it is namig_lestev, a wrong first tile gives namig_dokje0,
        // two right then a wrong one gives pravilnojedo_2, three right give namig_namili, and all
        // six give namig_do6. Only one hint image shows, and it is gone 3 s later.
        string[] stanje = Igra.Stanje(Igra.Igraj(6, Igra.Povleci(ploscice).Append("klik Namig").Append("stanje").ToArray()));
        Assert.Equal(new[] { namig + " red=10 x=0 y=0" }, stanje.Where(v => v.StartsWith("namig_") || v.StartsWith("pravilnojedo")));
        Assert.DoesNotContain(Igra.Stanje(Igra.Naprej("cakaj 3", "stanje")), v => v.StartsWith(namig));
    }

    [Fact]
    public void NamigPoOdstranjeniPloscici()
    {
        // A hint counts the program as it is now, not as it was at the last hint.
        string[] stanje = Igra.Stanje(Igra.Igraj(6, "povleci ukaz6", "povleci ukaz4", "klik Namig", "cakaj 3", "klik terminalslon/1",
            "klik terminalslon/1", "povleci ukaz1", "klik Namig", "stanje"));
        // The two removals at position 1 take ukaz6 and then ukaz4 out, leaving only ukaz1. That
        // is a wrong first tile, hence namig_dokje0.
        Assert.Equal(new[] { "namig_dokje0 red=10 x=0 y=0" }, stanje.Where(v => v.StartsWith("namig_") || v.StartsWith("pravilnojedo")));
    }

    [Fact]
    public void Predstavitev()
    {
        // AnimacijaGumb starts the demo. The second click, the drag and Gumb all come while it
        // plays, so the terminal stays empty and no error shows.
        Igra.Igraj(6, "klik AnimacijaGumb", "cakaj 2", "klik AnimacijaGumb", "povleci ukaz1", "klik Gumb", "stanje");
        string[] stanje = Igra.Stanje(Igra.Naprej());
        Assert.Contains(stanje, v => v.StartsWith("HojaLestev red=5 x=-"));
        Assert.Contains("terminalslon:", stanje);
        Assert.DoesNotContain(stanje, v => v.StartsWith("napaka"));
        // The demo's scenes come at set times after its start: climbing by 22 s, soaping by 45 s
        // and napisi_svoj by 49 s. By 52 s napisi_svoj is gone and drags work again.
        Assert.Contains(Igra.Stanje(Igra.Naprej("cakaj 20", "stanje")), v => v.StartsWith("PuncaPleza red=5"));
        Assert.Contains("SloninMilo anim=AliseUmiva", Igra.Stanje(Igra.Naprej("cakaj 23", "stanje")));
        Assert.Contains("napisi_svoj red=10 x=0 y=0", Igra.Stanje(Igra.Naprej("cakaj 4", "stanje")));
        stanje = Igra.Stanje(Igra.Naprej("cakaj 3", "povleci ukaz1", "stanje"));
        Assert.DoesNotContain(stanje, v => v.StartsWith("napisi_svoj") || v.StartsWith("cistSlon"));
        Assert.Contains("terminalslon: ukaz1", stanje);
    }

    [Fact]
    public void NavodilaSlona()
    {
        // Navodila1 opens navod_slon_2. Clicking it and then ZbrisiNavodSlon closes both, and
        // NavodilaSlon opens navodila_slonN.
        string izpis = Igra.Igraj(6, "klik Navodila1", "stanje", "klik navod_slon_2", "klik ZbrisiNavodSlon", "klik NavodilaSlon", "stanje");
        Assert.Contains("navod_slon_2 red=10 x=0 y=0", izpis);
        string[] stanje = Igra.Stanje(izpis);
        Assert.DoesNotContain(stanje, v => v.StartsWith("Navodila1") || v.StartsWith("navod_slon_2"));
        Assert.Contains("navodila_slonN red=10 x=0 y=0", stanje);
        // The drugo button hides navodila_slonN and shows exactly one page, navodilo_slon0.
        stanje = Igra.Stanje(Igra.Naprej("klik ZbrisiNavodSlon", "klik gumb_skripta_drugo_navodiloSlon", "stanje"));
        Assert.DoesNotContain(stanje, v => v.StartsWith("navodila_slonN"));
        Assert.Equal(new[] { "navodilo_slon0 red=1 x=0 y=0" }, stanje.Where(v => v.StartsWith("navodilo_slon")));
        Assert.DoesNotContain(Igra.Stanje(Igra.Naprej("klik gumb_ugasne_navodilaSlon", "stanje")), v => v.StartsWith("Navodila "));
        Assert.EndsWith("scena 1 zemljevid\n", Igra.Naprej("klik PojdiNaZemljevidSlon").Replace("\r", ""));
        // With Nazaj set, the same button goes to scene 13 instead of the map.
        Assert.EndsWith("scena 13 zakljucna\n", Igra.Igraj(() => Tocke.Nazaj = true, 6, "klik PojdiNaZemljevidSlon").Replace("\r", ""));
    }

    [Fact]
    public void OdstraniPloscico()
    {
        // Position 2 is the second tile, so removing it from ukaz6 ukaz2 ukaz4 leaves ukaz6 ukaz4.
        Igra.Igraj(6, "povleci ukaz6", "povleci ukaz2", "povleci ukaz4", "klik terminalslon/2", "stanje");
        Assert.Contains("terminalslon: ukaz6 ukaz4", Igra.Stanje(Igra.Naprej()));
        // While the program plays a click takes no tile out; after it, one does.
        string[] stanje = Igra.Stanje(Igra.Naprej("klik Gumb", "cakaj 1", "klik terminalslon/1", "cakaj 14", "stanje"));
        Assert.Contains(stanje, v => v.StartsWith("vedroinpunca red=5"));
        Assert.Contains("terminalslon: ukaz6 ukaz4", stanje);
        // By 27 s the run of the two right tiles is over, and a click at position 1 takes ukaz6
        // out.
        Assert.Contains("terminalslon: ukaz4", Igra.Stanje(Igra.Naprej("cakaj 12", "klik terminalslon/1", "stanje")));
    }
}
