/*
 * Plays the bathroom scene (5) and, for quitting, the tooth-brushing scene (3), checking which
 * objects each click leaves shown. Dressing works only after the instructions are closed and only
 * in order: shirt, then trousers, then shoes. The toothbrush starts brushing only once all three
 * are on, and brushing goes back to the map about 5 s later.
 */
using Xunit;

public class KopalnicaTest
{
    [Fact]
    public void ZapriNavodilaPokaziMajco()
    {
        string[] stanje = Igra.Stanje(Igra.Igraj(5, "klik navod_kopalnica", "stanje"));
        // Closing the instructions brings up step image 1.
        Assert.Contains("1 red=100 x=0 y=0", stanje);
        Assert.DoesNotContain(stanje, v => v.StartsWith("Navodila "));
    }

    [Fact]
    public void OblaciPoVrsti()
    {
        // Each piece clicked before its turn stays where it is.
        string[] stanje = Igra.Stanje(Igra.Igraj(5, "klik majca", "klik navod_kopalnica", "klik cevlji", "klik hlace", "stanje"));
        // The shirt was clicked before the instructions closed, so it stays at x=5 y=2. Without
        // the shirt on, the trousers click leaves them at x=5 y=0, and image 1 still shows.
        Assert.Contains("majca red=1 x=5 y=2", stanje);
        Assert.Contains("hlace red=1 x=5 y=0", stanje);
        Assert.Contains("1 red=100 x=0 y=0", stanje);
        // Clicked in order, with an out-of-turn shoes click in between that is ignored, each piece
        // moves onto the figure, and the last image, 4a, replaces images 1 to 3.
        stanje = Igra.Stanje(Igra.Igraj(5, "klik navod_kopalnica", "klik majca", "klik cevlji", "stanje", "klik hlace", "klik cevlji", "stanje"));
        Assert.Contains("majca red=1 x=-1.21 y=0", stanje);
        Assert.Contains("hlace red=1 x=-1.2 y=-1.3", stanje);
        Assert.Contains("cevlji red=1 x=-1.225 y=-3.6", stanje);
        Assert.Contains("4a red=100 x=0 y=0", stanje);
        Assert.DoesNotContain(stanje, v => v.StartsWith("2 ") || v.StartsWith("3 ") || v.StartsWith("1 "));
    }

    [Fact]
    public void NavodilaSpetInSkrij()
    {
        string izpis = Igra.Igraj(5, "klik NavodilaKopalnica", "stanje", "klik kopalnica", "stanje");
        // The instruction image shows in the first stanje; a click on kopalnica hides it again.
        Assert.Contains("navod red=10 x=0 y=0", izpis);
        Assert.DoesNotContain(Igra.Stanje(izpis), v => v.StartsWith("navod "));
    }

    [Fact]
    public void UmijZobe()
    {
        string izpis = Igra.Igraj(5, "klik navod_kopalnica", "klik zobna1", "klik majca", "klik hlace", "stanje");
        // Clicking the toothbrush before the shoes are on leaves the game in scene 5.
        Assert.Contains("scena 5 kopalnica", Igra.Stanje(izpis));
        izpis = Igra.Igraj(5, "klik navod_kopalnica", "klik majca", "klik hlace", "klik cevlji", "klik zobna1", "cakaj 4.9", "stanje", "cakaj 0.2");
        string[] stanje = Igra.Stanje(izpis);
        // With all three pieces on, brushing plays in scene 3 for more than 4.9 s and less than
        // 5.1 s, and then the map loads.
        Assert.Equal("scena 3 umivanjezob", stanje[0]);
        Assert.Contains("trajanjeZob anim=AliUmiva", stanje);
        Assert.EndsWith("scena 1 zemljevid\n", izpis.Replace("\r", ""));
    }

    [Theory]
    [InlineData(5, "KoncajIgroKopalnica")]
    [InlineData(3, "KonecIgreZobi")]
    public void BoSkrijeInKoncaj(int scena, string gumb)
    {
        // The only stanje comes before the click, so it checks that no col object shows when the
        // scene opens. The quit button then ends the run with Application.Quit.
        string izpis = Igra.Igraj(scena, "stanje", "klik " + gumb);
        Assert.DoesNotContain(Igra.Stanje(izpis), v => v.StartsWith("col"));
        Assert.EndsWith("Application.Quit\n", izpis.Replace("\r", ""));
    }
}
