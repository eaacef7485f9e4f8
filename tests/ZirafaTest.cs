/*
 * Tests the giraffe puzzle, scene 7, and its score scene 8. Tiles are added through Igra.Povleci,
 * and "ProgramskiDel" runs the program. After a full run the giraffe is tied and scene 8 shows a
 * medal from Tocke.PointsZirafa. The tests cover the terminal limit, hint costs, where each kind
 * of error stops the girl, replays after an error, tile removal, and hints.
 */
using System;
using System.Linq;
using Xunit;

public class ZirafaTest
{
    // The 25-step route as tiles: zirafa2 is two zirafa1 steps, zirafa3 five.
    private static readonly string[] Pot =
    {
        "zirafa2", "zirafa4", "zirafa3", "zirafa1", "zirafa5", "zirafa2", "zirafa1", "zirafa5", "zirafa6", "zirafa4",
        "zirafa1", "zirafa5", "zirafa2", "zirafa2", "zirafa4", "zirafa2"
    };

    [Fact]
    public void SestaviProgram()
    {
        // 41 drags leave 40 tiles: the terminal holds 40, and the extra one raises polen_program,
        // which is gone 3 s later.
        string[] stanje = Igra.Stanje(Igra.Igraj(7, Igra.Povleci(Enumerable.Repeat("zirafa3", 41).ToArray()).Append("stanje").ToArray()));
        Assert.Contains("terminalzirafa: " + string.Join(" ", Enumerable.Repeat("zirafa3", 40)), stanje);
        Assert.Contains("polen_program red=10 x=0 y=0", stanje);
        Assert.DoesNotContain(Igra.Stanje(Igra.Naprej("cakaj 3", "stanje")), v => v.StartsWith("polen_program"));
    }

    [Theory]
    [InlineData(2, 3)]
    [InlineData(3, 2)]
    [InlineData(6, 1)]
    [InlineData(9, 0)]
    public void PrehodiPot(int namigov, int tock)
    {
        // Hints cost points: 2, 3, 6 and 9 hints give 3, 2, 1 and 0. After the run the giraffe is
        // tied (Zavezana) while the scene is still 7, and 3 s more lead to scene 8.
        Igra.Igraj(7, Igra.Povleci(Pot).Concat(Enumerable.Repeat("klik NamigiZirafa", namigov)).Append("klik ProgramskiDel").ToArray());
        string[] stanje = Igra.Stanje(Igra.Naprej("cakaj 30", "klik ProgramskiDel", "stanje"));
        Assert.Contains(stanje, v => v.StartsWith("Zavezana red=5"));
        Assert.Equal("scena 7 zirafa", stanje[0]);
        Assert.EndsWith("scena 8 zirafa_tocke\n", Igra.Naprej("cakaj 3").Replace("\r", ""));
        Assert.Equal(tock, Tocke.PointsZirafa);
    }

    [Theory]
    [InlineData(new[] { "zirafa2", "zirafa4" }, new[] { "PuncaDol red=5", "napaka_zirafa red=10 x=0 y=0" }, 3)]
    [InlineData(new[] { "zirafa1", "zirafa4" }, new[] { "PuncaDesno red=5 x=-7.62", "napaka_zirafa red=10 x=0 y=0" }, 1.5)]
    [InlineData(new[] { "zirafa2", "zirafa4", "zirafa3", "zirafa1", "zirafa5", "zirafa2", "zirafa1", "zirafa5", "zirafa6", "zirafa4", "zirafa5" },
        new[] { "PuncaGor red=5 x=-3.66 y=-1.76" }, 18.5)]
    public void RaztegniPloscice(string[] ploscice, string[] koraki, double cas)
    {
        // The first case is a correct but unfinished start. In the second, a zirafa1 is one step
        // short of zirafa2, so the girl stops one unit right of the start (x -8.62 to -7.62). The
        // third has ten right tiles and then a wrong zirafa5, and cas waits until each error
        // shows.
        Igra.Igraj(7, Igra.Povleci(ploscice).Append("klik ProgramskiDel").ToArray());
        string[] stanje = Igra.Stanje(Igra.Naprej("cakaj " + cas, "stanje"));
        foreach (string korak in koraki) Assert.Contains(stanje, v => v.StartsWith(korak));
        // Played again after the error, the same program shows the same.
        Assert.Equal(stanje, Igra.Stanje(Igra.Naprej("cakaj 10", "klik ProgramskiDel", "cakaj " + cas, "stanje")));
    }

    [Theory]
    [InlineData(8, "zirafa1", 22)]
    [InlineData(12, "zirafa4", 25)]
    public void PoNapakiZacetnaPoza(int pravilnih, string napacna, double cas)
    {
        // 14 or 18 right steps, then a wrong tile: after the error the girl and the giraffe stand as at the start.
        Igra.Igraj(7, Igra.Povleci(Pot.Take(pravilnih).Append(napacna).ToArray()).Concat(new[] { "klik ProgramskiDel", "cakaj " + cas, "stanje" }).ToArray());
        string[] stanje = Igra.Stanje(Igra.Naprej());
        // In the start pose the girl is at (-8.62, 2.99), with neither NaprejZirafa nor PuncaGor
        // left showing.
        Assert.Contains("PuncaDesno red=5 x=-8.62 y=2.99", stanje);
        Assert.DoesNotContain(stanje, v => v.StartsWith("NaprejZirafa") || v.StartsWith("PuncaGor"));
    }

    [Theory]
    [InlineData("zirafa3")]
    [InlineData("zirafa5 zirafa2")]
    [InlineData("")]
    public void NicPravilnega(string ploscice)
    {
        // With a wrong first tile or an empty terminal the error shows at once with the girl at
        // the start, and 3 s later the terminal takes new tiles again.
        string[] stanje = Igra.Stanje(Igra.Igraj(7, Igra.Povleci(ploscice.Split(' ', StringSplitOptions.RemoveEmptyEntries)).Concat(new[] { "klik ProgramskiDel", "stanje" }).ToArray()));
        Assert.Contains("napaka_zirafa red=10 x=0 y=0", stanje);
        Assert.Contains("PuncaDesno red=5 x=-8.62 y=2.99", stanje);
        Assert.Contains(Igra.Stanje(Igra.Naprej("cakaj 3", "povleci zirafa1", "stanje")), v => v.StartsWith("terminalzirafa: ") && v.EndsWith("zirafa1"));
    }

    [Fact]
    public void PlosciceOstanejo()
    {
        // One zirafa1 past the full route overruns it: predolg shows by 32 s, and 4 s later the
        // scene is still 7, the giraffe is untied, and no points are given.
        Igra.Igraj(7, Igra.Povleci(Pot).Append("povleci zirafa1").Append("klik ProgramskiDel").ToArray());
        string[] stanje = Igra.Stanje(Igra.Naprej("cakaj 32", "stanje"));
        Assert.Contains("predolg red=10 x=0 y=0", stanje);
        stanje = Igra.Stanje(Igra.Naprej("cakaj 4", "stanje"));
        Assert.Equal("scena 7 zirafa", stanje[0]);
        Assert.Contains("Nezavezana red=4 x=0 y=0", stanje);
        Assert.Equal(0, Tocke.PointsZirafa);
    }

    [Theory]
    [InlineData(new string[0], "namig_1")]
    [InlineData(new[] { "zirafa2" }, "namig_desno")]
    [InlineData(new[] { "zirafa2", "zirafa4", "zirafa3", "zirafa1" }, "namig_levo")]
    [InlineData(new[] { "zirafa2", "zirafa1" }, "namig_do1")]
    // 23 right steps, a zirafa3 that no longer fits, then the next step: the hint points at the zirafa3.
    [InlineData(new[] { "zirafa2", "zirafa4", "zirafa3", "zirafa1", "zirafa5", "zirafa2", "zirafa1", "zirafa5", "zirafa6", "zirafa4", "zirafa1",
        "zirafa5", "zirafa2", "zirafa2", "zirafa4", "zirafa3", "zirafa1" }, "namig_do15")]
    public void Namig(string[] ploscice, string namig)
    {
        // The cases give namig_1 for an empty terminal, namig_desno after zirafa2, and namig_levo
        // after four right tiles. A wrong zirafa1 in second place gives namig_do1. Only one hint
        // shows, and it is gone 3 s later.
        string[] stanje = Igra.Stanje(Igra.Igraj(7, Igra.Povleci(ploscice).Concat(new[] { "klik NamigiZirafa", "stanje" }).ToArray()));
        Assert.Equal(new[] { namig + " red=10 x=0 y=0" }, stanje.Where(v => v.StartsWith("namig_")));
        Assert.DoesNotContain(Igra.Stanje(Igra.Naprej("cakaj 3", "stanje")), v => v.StartsWith("namig_"));
    }

    [Theory]
    [InlineData(3, "ziraf_toc_zlat", false, "scena 1 zemljevid")]
    [InlineData(2, "ziraf_toc_sreb", true, "scena 13 zakljucna")]
    [InlineData(1, "ziraf_toc_bron", false, "scena 1 zemljevid")]
    public void PrikazTock(int tock, string medalja, bool nazaj, string naprej)
    {
        // Opening scene 8 directly shows the thank-you panel first and the medal by 2.5 s. 3 s
        // later it goes to the map, or to the closing scene when Nazaj is set.
        string izpis = Igra.Igraj(() => { Tocke.PointsZirafa = tock; Tocke.Nazaj = nazaj; }, 8, "stanje", "cakaj 2.5", "stanje");
        Assert.Contains("hvala_zirafaP red=20 x=0 y=0", izpis);
        Assert.Contains(medalja + " red=30 x=0 y=0", Igra.Stanje(izpis));
        Assert.EndsWith(naprej + "\n", Igra.Naprej("cakaj 3").Replace("\r", ""));
    }

    [Fact]
    public void PrikazBrezTock()
    {
        // With no points the too-many-hints panel shows instead, and the scene returns to 7
        // between 7.4 and 7.6 s.
        string izpis = Igra.Igraj(8, "cakaj 2.5", "stanje", "cakaj 4.9");
        Assert.Contains("namig_to_much red=30 x=0 y=0", Igra.Stanje(izpis));
        Assert.EndsWith("scena 7 zirafa\n", Igra.Naprej("cakaj 0.2").Replace("\r", ""));
    }

    [Fact]
    public void NavodilaZirafe()
    {
        string izpis = Igra.Igraj(7, "klik ZirafaNavodilaVelika", "stanje", "klik ZapriNavodilo", "stanje");
        Assert.Contains("navodila_zirafa red=10 x=0 y=0", izpis);
        string[] stanje = Igra.Stanje(izpis);
        Assert.DoesNotContain(stanje, v => v.StartsWith("navodila_zirafa"));
        Assert.Equal(new[] { "navodilo_zirafa0 red=1 x=0 y=0" }, stanje.Where(v => v.StartsWith("navodilo_zirafa")));
        Assert.DoesNotContain(Igra.Stanje(Igra.Naprej("klik gumb_ugasne_navodilaZirafa", "stanje")), v => v.StartsWith("Navodila "));
    }

    [Fact]
    public void OdstraniPloscico()
    {
        // A leading zirafa5 removed by clicking position 1 leaves the first three route tiles, so
        // the walk reaches the step down.
        Igra.Igraj(7, Igra.Povleci(Pot.Take(3).Prepend("zirafa5").ToArray()).Concat(new[] { "klik terminalzirafa/1", "klik ProgramskiDel" }).ToArray());
        string[] stanje = Igra.Stanje(Igra.Naprej("cakaj 3", "stanje"));
        Assert.Contains("terminalzirafa: zirafa2 zirafa4 zirafa3", stanje);
        Assert.Contains(stanje, v => v.StartsWith("PuncaDol red=5"));
    }
}
