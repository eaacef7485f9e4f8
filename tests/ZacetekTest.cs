/*
 * Drives the start and bedroom scenes through Igra.Igraj command scripts and checks the printed
 * output. Starting the game loads scene 11, both quit buttons end in Application.Quit, and waking
 * leads to the bathroom. The music object carried across scenes must stay single.
 */
using Xunit;

public class ZacetekTest
{
    [Fact]
    public void ZacniIgroNaloziSpalnico()
    {
        string izpis = Igra.Igraj(0, "klik Zacniigro");
        // Carriage returns are stripped so the ending check holds for both Windows and Unix line
        // endings.
        Assert.EndsWith("scena 11 spalnica\n", izpis.Replace("\r", ""));
    }

    [Theory]
    [InlineData(0, "Koncajigro")]
    [InlineData(11, "KoncajIgroSpalnica")]
    public void KoncajIgro(int scena, string gumb)
    {
        string izpis = Igra.Igraj(scena, "klik " + gumb, "stanje");
        Assert.EndsWith("Application.Quit\n", izpis.Replace("\r", ""));
    }

    [Fact]
    public void ZbudiSeInPojdiVKopalnico()
    {
        string izpis = Igra.Igraj(11, "klik navodilo", "stanje");
        string[] stanje = Igra.Stanje(izpis);
        Assert.Contains("jutroo red=100 x=0 y=0", stanje);
        Assert.DoesNotContain(stanje, v => v.StartsWith("spi "));
        // After 1.9 s the last snapshot still shows the bedroom, and another 0.2 s ends the output
        // on scene 5, so the switch falls between the two waits.
        izpis = Igra.Igraj(11, "klik navodilo", "cakaj 1.9", "stanje", "cakaj 0.2");
        Assert.Contains("scena 11 spalnica", Igra.Stanje(izpis));
        Assert.EndsWith("scena 5 kopalnica\n", izpis.Replace("\r", ""));
    }

    [Fact]
    public void GlasbaOstaneEnaSama()
    {
        string izpis = Igra.Igraj(0, "klik Zacniigro", "cakaj 0.1", "stanje");
        Assert.Contains("ohranjeni: muska_naprej muzika", Igra.Stanje(izpis));
        // Through the morning to the map and back to the title: muzika goes in scene 3, and the
        // title's new music copy gives way to the kept one.
        izpis = Igra.Igraj(0, "klik Zacniigro", "klik navodilo", "cakaj 2", "klik navod_kopalnica", "klik majca", "klik hlace",
            "klik cevlji", "klik zobna1", "cakaj 5", "klik gumb_zamenja_scenoZemljevid", "cakaj 0.1", "stanje");
        Assert.Equal(new[] { "scena 0 zacetek", "ohranjeni: muska_naprej" }, new[] { Igra.Stanje(izpis)[0], Igra.Stanje(izpis)[^1] });
    }
}
