/*
 * Plays the piano scene (build index 2) through the shared Igra driver and checks what its state
 * dump shows. Each round's notes are read from the pravilneResitve strings of the tipke component
 * on razporejanjeTipk, so the tests follow whatever notes the scene holds. Every check depends on
 * the order of commands: a key is clicked, time is moved on with cakaj so flashes, notices and
 * round changes can run, and then stanje prints the objects shown. Igraj resets points and flags
 * before each test.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class KlavirTest
{
    /// <summary>
    /// Looks the object up in the running scene, so it works only after Igraj has started scene 2;
    /// krog 0 to 2 are the rounds checked here.
    /// </summary>
    private static string Resitev(int krog)
    {
        return GameObject.Find("razporejanjeTipk").GetComponent<tipke>().pravilneResitve[krog];
    }

    // Plays the round's notes in order, each key after its flash.
    private static string Zaigraj(int krog)
    {
        // For a note such as C this gives "klik Ctipka" and then "cakaj 0.5". The wait lets the
        // key's flash end before the next click; TipkaZasveti shows the flash lasts no more than
        // 0.5 s.
        return Igra.Naprej(Resitev(krog).SelectMany(nota => new[] { "klik " + nota + "tipka", "cakaj 0.5" }).ToArray());
    }

    // Wrong keys in the first round, each after the last mistake's notice.
    private static void Napake(int koliko)
    {
        // Takes the first letter in the list that is not the round's first note, so the click is
        // sure to be wrong. The 2.5 s wait covers the notice, after which NapacnaTipka shows the
        // happy face again.
        char narobe = "ACDEFGH".First(n => n != Resitev(0)[0]);
        for (int i = 0; i < koliko; i++) Igra.Naprej("klik " + narobe + "tipka", "cakaj 2.5");
    }

    [Fact]
    public void ZaigrajTriKroge()
    {
        Igra.Igraj(2, "stanje");
        // The rounds grow from 5 to 7 to 8 notes.
        Assert.Equal(new[] { 5, 7, 8 }, new[] { Resitev(0).Length, Resitev(1).Length, Resitev(2).Length });
        // Each note gets a copied kocka cube, laid left to right from x = -7 in steps of 2: for
        // five notes, x = -7, -5, -3, -1, 1.
        Assert.Equal(Resitev(0).Select((n, i) => "kocka" + n + "(Clone) red=1 x=" + (-7 + 2 * i) + " y=4"),
            Igra.Stanje(Igra.Naprej()).Where(v => v.StartsWith("kocka")));
        Zaigraj(0);
        Assert.Contains("novLivel red=100 x=0 y=0", Igra.Stanje(Igra.Naprej("stanje")));
        // 2.5 s after the last note, the next round's cubes take the place of the old ones.
        string[] stanje = Igra.Stanje(Igra.Naprej("cakaj 2.5", "stanje"));
        Assert.Equal(Resitev(1).Select((n, i) => "kocka" + n + "(Clone) red=1 x=" + (-7 + 2 * i) + " y=4"), stanje.Where(v => v.StartsWith("kocka")));
        Zaigraj(1);
        // The KoncPanda click between rounds does not stop the game: round 2 still plays through
        // to its thanks.
        Igra.Naprej("cakaj 2.5", "klik KoncPanda");
        Zaigraj(2);
        Assert.Contains("hvala_pandaP red=10 x=0 y=0", Igra.Stanje(Igra.Naprej("stanje")));
        // The medal comes 3 s after the thanks and the end image 3 s after that. With no mistakes
        // it is gold and worth 3 points, and the scene stays at 2 until KoncPanda is clicked.
        Assert.Contains("pan_toc_zlat red=200 x=0 y=0", Igra.Stanje(Igra.Naprej("cakaj 3", "stanje")));
        stanje = Igra.Stanje(Igra.Naprej("cakaj 3", "stanje"));
        Assert.Contains("koncPanda red=200 x=0 y=0", stanje);
        Assert.Equal("tocke panda=3 slon=0 zirafa=0 zelva=0 tiger=0", stanje[1]);
        Assert.Equal("scena 2 klavir", stanje[0]);
        // Igraj left Nazaj false, so ending goes to the map, scene 1.
        Assert.EndsWith("scena 1 zemljevid\n", Igra.Naprej("klik KoncPanda").Replace("\r", ""));
    }

    [Theory]
    [InlineData(2, 3, "zlat")]
    [InlineData(3, 2, "sreb")]
    [InlineData(5, 1, "bro")]
    public void MedaljaPoNapakah(int napak, int tock, string medalja)
    {
        // Nazaj true sends the end to scene 13. All mistakes are made in round 0 before it is
        // played: 2 give gold and 3 points, 3 give silver and 2, 5 give bronze and 1.
        Igra.Igraj(() => Tocke.Nazaj = true, 2);
        Napake(napak);
        Zaigraj(0);
        Igra.Naprej("cakaj 2.5");
        Zaigraj(1);
        Igra.Naprej("cakaj 2.5");
        Zaigraj(2);
        Assert.Contains("pan_toc_" + medalja + " red=200 x=0 y=0", Igra.Stanje(Igra.Naprej("cakaj 3", "stanje")));
        Assert.Equal(tock, Tocke.PointsPanda);
        Assert.EndsWith("scena 13 zakljucna\n", Igra.Naprej("cakaj 3", "klik KoncPanda").Replace("\r", ""));
    }

    [Fact]
    public void NapacnaTipka()
    {
        Igra.Igraj(2);
        Igra.Naprej("klik " + Resitev(0)[0] + "tipka");
        char narobe = "ACDEFGH".First(n => n != Resitev(0)[1]);
        // The wrong key differs from the second note and is clicked 0.5 s after the first. 1 s
        // later, while the notice shows, a right key neither lights nor brings back the happy
        // face.
        string[] stanje = Igra.Stanje(Igra.Naprej("cakaj 0.5", "klik " + narobe + "tipka", "stanje", "cakaj 1", "klik " + Resitev(0)[0] + "tipka", "stanje"));
        Assert.Contains("napaka red=100 x=0 y=0", stanje);
        Assert.DoesNotContain(stanje, v => v.StartsWith("vesela") || v.StartsWith("pobarvan"));
        // After the notice the round starts again from its first note.
        stanje = Igra.Stanje(Igra.Naprej("cakaj 1.5", "stanje"));
        // The happy face returns 2.5 s after the mistake.
        Assert.Contains("vesela red=100 x=0 y=0", stanje);
        Zaigraj(0);
        Assert.Contains("novLivel red=100 x=0 y=0", Igra.Stanje(Igra.Naprej("stanje")));
    }

    [Fact]
    public void TipkaZasveti()
    {
        Igra.Igraj(2);
        // The same key is clicked twice at once. The first stanje shows it lit; 0.5 s later
        // neither the light nor an error notice remains, so the second click raised no notice.
        string izpis = Igra.Naprej("klik " + Resitev(0)[0] + "tipka", "klik " + Resitev(0)[0] + "tipka", "stanje", "cakaj 0.5", "stanje");
        Assert.Contains("pobarvan" + Resitev(0)[0] + " red=100 x=0 y=0", izpis);
        Assert.DoesNotContain(Igra.Stanje(izpis), v => v.StartsWith("pobarvan") || v.StartsWith("napaka"));
    }

    [Fact]
    public void NavodilaPande()
    {
        // The first stanje is part of izpis, so navodPan is checked there, while Stanje reads only
        // the second one, taken after the instruction pages were opened.
        string izpis = Igra.Igraj(2, "klik NavodilaPanda", "stanje", "klik Pnavodilo", "klik gumb_skripta_drugo_navodiloPanda", "stanje");
        Assert.Contains("navodPan red=10 x=0 y=0", izpis);
        string[] stanje = Igra.Stanje(izpis);
        Assert.DoesNotContain(stanje, v => v.StartsWith("navodPan"));
        Assert.Equal(new[] { "navodilo_panda0 red=1 x=0 y=0" }, stanje.Where(v => v.StartsWith("navodilo_panda")));
        stanje = Igra.Stanje(Igra.Naprej("klik gumb_ugasne_navodilaPanda", "stanje"));
        // Closing hides the instruction frame, its page and both of its buttons.
        Assert.DoesNotContain(stanje, v => v.StartsWith("Navodila ") || v.StartsWith("navodilo_panda") || v.StartsWith("gumb_skripta") || v.StartsWith("gumb_ugasne"));
        // gumb_zamenja_scenoPanda loads the piano scene again.
        Assert.EndsWith("scena 2 klavir\n", Igra.Naprej("klik gumb_zamenja_scenoPanda").Replace("\r", ""));
    }
}
