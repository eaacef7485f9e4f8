/*
 * Exercises the turtle coding puzzle, scene 12. The terminal opens with a seven-tile program,
 * "povleci" appends tiles, clicking a position removes that tile, and "ProgramskiDel" runs the
 * program. The tests cover the full terminal, replaying the 25-step route, where the girl stops on
 * an error, an overlong program, hints and the instruction panels. Tocke.PointsZelva and Nazaj
 * decide the medal and the next scene.
 */
using System;
using System.Linq;
using Xunit;

public class ZelvaTest
{
    /// <summary>
    /// This is the terminal line expected when scene 12 opens; longer expected lines are built by
    /// appending tile names to it.
    /// </summary>
    private const string Zacetni = "terminalzelva: zelva1 zelva2 zelva5 zelva2 zelva4 zelva1 zelva7";

    // The starting program without its wrong last tile, then the rest of the 25-step route.
    private static readonly string[] Resitev = new[] { "klik terminalzelva/7" }.Concat(
        new[] { "zelva1", "zelva7", "zelva5", "zelva2", "zelva5", "zelva2", "zelva4", "zelva2", "zelva4", "zelva1", "zelva5", "zelva2", "zelva6" }
            .Select(p => "povleci " + p)).ToArray();

    [Fact]
    public void ZacetniProgram()
    {
        Assert.Contains(Zacetni, Igra.Stanje(Igra.Igraj(12, "stanje")));
        // Only 31 of the 32 zelva3 drags land, so with the seven starting tiles the terminal holds
        // 38, and the overflow raises polen_program.
        string[] stanje = Igra.Stanje(Igra.Naprej(Enumerable.Repeat("povleci zelva3", 32).Append("stanje").ToArray()));
        Assert.Contains(Zacetni + string.Concat(Enumerable.Repeat(" zelva3", 31)), stanje);
        Assert.Contains("polen_program red=10 x=0 y=0", stanje);
    }

    [Theory]
    [InlineData(1, 3, "zelva_toc_zlat", false, "scena 1 zemljevid")]
    [InlineData(3, 2, "zelva_toc_sreb", true, "scena 13 zakljucna")]
    [InlineData(4, 1, "zelva_toc_bron", false, "scena 1 zemljevid")]
    [InlineData(7, 0, "namig_to_much", false, "scena 12 zelva")]
    public void PrehodiPot(int namigov, int tock, string medalja, bool nazaj, string naprej)
    {
        // Hint clicks come after the solution and before the run. The cases map 1, 3, 4 and 7
        // hints to 3, 2, 1 and 0 points. With no points the scene stays 12, and with Nazaj set a
        // finished level goes to the closing scene instead of the map.
        Igra.Igraj(() => Tocke.Nazaj = nazaj, 12, Resitev.Concat(Enumerable.Repeat("klik NamigiZelva", namigov)).Append("klik ProgramskiDel").ToArray());
        // Hints asked for while the medal shows change it no more.
        Assert.Contains(medalja + " red=30 x=0 y=0", Igra.Stanje(Igra.Naprej("cakaj 40.5", "klik NamigiZelva", "klik NamigiZelva", "cakaj 2.5", "stanje")));
        Assert.Equal(tock, Tocke.PointsZelva);
        Assert.EndsWith(naprej + "\n", Igra.Naprej("cakaj 5").Replace("\r", ""));
    }

    [Fact]
    public void OsemPravilnihKorakov()
    {
        // The starting program: eight right steps, then the jump is missing.
        Igra.Igraj(12, "klik ProgramskiDel", "cakaj 11.5", "stanje");
        string[] stanje = Igra.Stanje(Igra.Naprej());
        // At 11.5 s the girl has finished the eighth step and the error panel is not up yet; it
        // shows by 12 s, and 3.2 s later it is gone with the girl back at (-8, -2.64).
        Assert.Contains("DesnoHojaPunca red=10 x=-3.23 y=-1.22", stanje);
        Assert.DoesNotContain(stanje, v => v.StartsWith("napaka_zelva"));
        Assert.Contains("napaka_zelva red=30 x=0 y=0", Igra.Stanje(Igra.Naprej("cakaj 0.5", "stanje")));
        stanje = Igra.Stanje(Igra.Naprej("cakaj 3.2", "stanje"));
        Assert.Contains("DesnoHojaPunca red=5 x=-8 y=-2.64", stanje);
        Assert.DoesNotContain(stanje, v => v.StartsWith("napaka_zelva"));
    }

    [Fact]
    public void PlosciceOstanejo()
    {
        // One zelva1 past the solution overruns the route. At 44 s predolg and ZelvaP both show,
        // and 8 s later both are gone, the scene is still 12, and no points are given.
        Igra.Igraj(12, Resitev.Append("povleci zelva1").Append("klik ProgramskiDel").Append("cakaj 44").Append("stanje").ToArray());
        string[] stanje = Igra.Stanje(Igra.Naprej());
        Assert.Contains("predolg red=5 x=0 y=0", stanje);
        Assert.Contains("ZelvaP red=5 x=0 y=0", stanje);
        stanje = Igra.Stanje(Igra.Naprej("cakaj 8", "stanje"));
        Assert.DoesNotContain(stanje, v => v.StartsWith("predolg") || v.StartsWith("ZelvaP"));
        Assert.Equal("scena 12 zelva", stanje[0]);
        Assert.Equal(0, Tocke.PointsZelva);
    }

    [Theory]
    [InlineData("zelva3")]
    [InlineData("zelva2 zelva2")]
    public void RaztegniPloscice(string ploscice)
    {
        // Seven clicks on the first tile empty the terminal.
        string[] ukazi = Enumerable.Repeat("klik terminalzelva/1", 7).Concat(ploscice.Split(' ').Select(p => "povleci " + p)).ToArray();
        string[] stanje = Igra.Stanje(Igra.Igraj(12, ukazi.Concat(new[] { "klik ProgramskiDel", "cakaj 2", "stanje" }).ToArray()));
        Assert.Contains("terminalzelva: " + ploscice, stanje);
        // On an emptied terminal a lone zelva3 fails at once, while two zelva2 tiles let the girl
        // walk.
        Assert.Equal(ploscice == "zelva3", stanje.Contains("napaka_zelva red=30 x=0 y=0"));
        Assert.Equal(ploscice != "zelva3", stanje.Any(v => v.StartsWith("DesnoHojaPunca red=10")));
        // Played again after the error, the same program shows the same.
        Assert.Equal(stanje, Igra.Stanje(Igra.Naprej("cakaj 4", "klik ProgramskiDel", "cakaj 2", "stanje")));
    }

    [Theory]
    [InlineData(new string[0], "namig_do6")]
    [InlineData(new[] { "klik terminalzelva/7" }, "namig_1")]
    [InlineData(new[] { "klik terminalzelva/7", "povleci zelva1" }, "namig_skok")]
    // 22 right steps, a zelva3 that no longer fits, then the last three steps: the hint points at the zelva3.
    [InlineData(new[] { "klik terminalzelva/7", "povleci zelva1", "povleci zelva7", "povleci zelva5", "povleci zelva2", "povleci zelva5", "povleci zelva2",
        "povleci zelva4", "povleci zelva2", "povleci zelva4", "povleci zelva1", "povleci zelva5", "povleci zelva3", "povleci zelva2", "povleci zelva6" }, "namig_do17")]
    public void Namig(string[] ukazi, string namig)
    {
        // The start program, whose first six tiles match the solution, gives namig_do6. The other
        // cases point at the first missing or wrong tile. Only one hint shows, and it is gone 3 s
        // later.
        string[] stanje = Igra.Stanje(Igra.Igraj(12, ukazi.Concat(new[] { "klik NamigiZelva", "stanje" }).ToArray()));
        Assert.Equal(new[] { namig + " red=10 x=0 y=0" }, stanje.Where(v => v.StartsWith("namig_")));
        Assert.DoesNotContain(Igra.Stanje(Igra.Naprej("cakaj 3", "stanje")), v => v.StartsWith("namig_"));
    }

    [Fact]
    public void NavodilaZelve()
    {
        // NavodilaZirafaGumb opens the turtle instructions at red 30. Closing them and asking for
        // the other instructions leaves only page zero, and the off button hides every Navodila
        // line.
        string izpis = Igra.Igraj(12, "klik NavodilaZirafaGumb", "stanje", "klik ZapriNavodilaZelva", "klik gumb_skripta_drugo_navodilo", "stanje");
        Assert.Contains("navodila_zelva red=30 x=0 y=0", izpis);
        string[] stanje = Igra.Stanje(izpis);
        Assert.DoesNotContain(stanje, v => v.StartsWith("navodila_zelva"));
        Assert.Equal(new[] { "navodilo_zelva0 red=1 x=0 y=0" }, stanje.Where(v => v.StartsWith("navodilo_zelva")));
        Assert.DoesNotContain(Igra.Stanje(Igra.Naprej("klik gumb_ugasne_navodila", "stanje")), v => v.StartsWith("Navodila "));
        Assert.EndsWith("scena 1 zemljevid\n", Igra.Naprej("klik KonecIgreZelva").Replace("\r", ""));
        // CauCauZ leads to the closing scene when Nazaj is set, while KonecIgreZelva goes to the
        // map.
        Assert.EndsWith("scena 13 zakljucna\n", Igra.Igraj(() => Tocke.Nazaj = true, 12, "klik CauCauZ").Replace("\r", ""));
    }
}
