/*
 * Covers the map (scene 1) and the character scenes 4 and 10. It checks walking with the input
 * axes and the animator flags that follows, gates that open only after the previous animal scored,
 * and the map plate matching progress. It also checks the buttons that change scene or quit.
 * Igralec finds the player object by name after a run, so its position, facing and velocity can be
 * read directly.
 */
using System;
using UnityEngine;
using Xunit;

public class ZemljevidTest
{
    private static GameObject Igralec(string ime = "igralec")
    {
        return GameObject.Find(ime);
    }

    [Fact]
    public void HojaPoZemljevidu()
    {
        Assert.Contains("igralec anim=aliHodi", Igra.Stanje(Igra.Igraj(1, "os Horizontal 1", "cakaj 1", "stanje")));
        Assert.True(Igralec().transform.position.x > 2);
        Igra.Igraj(1, "os Horizontal -1", "cakaj 1");
        Assert.True(Igralec().transform.position.x < -2);
        // Walking left flips the player by setting localScale.x to -1.
        Assert.Equal(-1, Igralec().transform.localScale.x);
        Assert.Contains("igralec anim=aliGor", Igra.Stanje(Igra.Igraj(1, "os Vertical 1", "stanje")));
        string izpis = Igra.Igraj(1, "os Vertical -1", "stanje", "os Vertical 0", "stanje");
        Assert.Contains("igralec anim=aliDol", izpis);
        // Once the axis is back at 0, no animator flag is listed and the vertical velocity is
        // zero.
        Assert.DoesNotContain(Igra.Stanje(izpis), v => v.StartsWith("igralec anim"));
        Assert.Equal(0, Igralec().GetComponent<Rigidbody2D>().velocity.y);
    }

    [Fact]
    public void HojaLikInSkok()
    {
        // Pressing space while walking adds IsAttacking for that snapshot, and half a second later
        // only IsWalking remains.
        string izpis = Igra.Igraj(4, "os Horizontal -1", "tipka space", "stanje", "cakaj 0.5", "stanje");
        Assert.Contains("igralec anim=IsWalking,IsAttacking", izpis);
        Assert.Contains("igralec anim=IsWalking", Igra.Stanje(izpis));
        Assert.Equal(-1, Igralec().transform.localScale.x);
        Assert.Contains("igralec2 anim=aliSkace", Igra.Stanje(Igra.Igraj(10, "os Horizontal 1", "stanje")));
    }

    [Theory]
    [InlineData(1, "preknovelivele", "", 2)]
    [InlineData(1, "OgrajaSlon", "panda", 6)]
    [InlineData(1, "OgrajaZirafa", "slon", 7)]
    [InlineData(1, "OgrajaZelva", "zirafa", 12)]
    [InlineData(1, "OgrajaTiger", "zelva", 9)]
    [InlineData(4, "zelvaskripta", "", 2)]
    public void OgrajaOdpreSamoPoPrejsnjiZivali(int scena, string ograja, string prejsnja, int cilj)
    {
        // The first run gives every animal except the previous one 1 point and expects the
        // collision to keep the current scene. The second run gives the previous animal 1 point
        // and expects the target scene. The panda gate and zelvaskripta have no previous animal
        // and open at once.
        if (prejsnja != "")
        {
            // Every other animal scored: the gate still waits for the one before.
            string zaprto = Igra.Igraj(() =>
            {
                Tocke.PointsPanda = Tocke.PointsSlon = Tocke.PointsZirafa = Tocke.PointsZelva = 1;
                Nastavi(prejsnja, 0);
            }, scena, "trk " + ograja, "stanje");
            Assert.Contains("scena " + scena + " ", Igra.Stanje(zaprto)[0]);
        }
        string izpis = Igra.Igraj(() => Nastavi(prejsnja, 1), scena, "trk " + ograja);
        Assert.Contains("scena " + cilj + " ", izpis);
    }

    /// <summary>
    /// Sets the score of the named animal only, so an empty name changes nothing.
    /// </summary>
    private static void Nastavi(string zival, int tocke)
    {
        if (zival == "panda") Tocke.PointsPanda = tocke;
        if (zival == "slon") Tocke.PointsSlon = tocke;
        if (zival == "zirafa") Tocke.PointsZirafa = tocke;
        if (zival == "zelva") Tocke.PointsZelva = tocke;
    }

    [Theory]
    [InlineData(0, 5)]
    [InlineData(1, 1)]
    [InlineData(2, 2)]
    [InlineData(3, 3)]
    [InlineData(4, 4)]
    public void NapredekNaZemljevidu(int dosezenih, int plosca)
    {
        // With the first dosezenih animals scored 3 each, exactly one map plate shows: plates 1 to
        // 4 follow the count, and plate 5 shows when none has scored. The dirty elephant shows
        // only at one, the upside-down turtle only at three, and the giraffe sits at (-5.58, 3.45)
        // from three on.
        string[] stanje = Igra.Stanje(Igra.Igraj(() =>
        {
            Tocke.PointsPanda = dosezenih > 0 ? 3 : 0;
            Tocke.PointsSlon = dosezenih > 1 ? 3 : 0;
            Tocke.PointsZirafa = dosezenih > 2 ? 3 : 0;
            Tocke.PointsZelva = dosezenih > 3 ? 3 : 0;
        }, 1, "stanje"));
        Assert.Single(stanje, v => v.StartsWith("navodilo_zemljevid"));
        Assert.Contains(stanje, v => v.StartsWith("navodilo_zemljevid" + plosca + " "));
        Assert.Equal(dosezenih == 1, Array.Exists(stanje, v => v.StartsWith("UmazanSlon red=5")));
        Assert.Equal(dosezenih == 3, Array.Exists(stanje, v => v.StartsWith("NarobeZelva red=5")));
        Assert.Equal(dosezenih >= 3, Array.Exists(stanje, v => v == "ZirafaPozicija red=1 x=-5.58 y=3.45"));
    }

    [Fact]
    public void NiGaSeNaVoljo()
    {
        // The not-available notice is still up at 2.9 s and gone by 3.1 s.
        string izpis = Igra.Igraj(1, "klik NiGaSeFant", "cakaj 2.9", "stanje", "cakaj 0.2", "stanje");
        Assert.Contains("ni_na_voljo red=10 x=0 y=0", izpis);
        Assert.DoesNotContain(Igra.Stanje(izpis), v => v.StartsWith("ni_na_voljo"));
    }

    [Theory]
    [InlineData(1, "Zemljevid", "navodilo_zemljevid")]
    [InlineData(10, "Gumbi", "navodilo_gumbi")]
    public void GumbaZaNavodila(int scena, string konec, string plosca)
    {
        // The other-instructions button shows only page zero of the plate, and the off button
        // hides both Navodila and the plate.
        string[] stanje = Igra.Stanje(Igra.Igraj(() => Tocke.PointsPanda = 3, scena, "klik gumb_skripta_drugo_navodilo" + konec, "stanje"));
        Assert.Single(stanje, v => v.StartsWith(plosca));
        Assert.Contains(plosca + "0 red=1 x=0 y=0", stanje);
        stanje = Igra.Stanje(Igra.Igraj(scena, "klik gumb_ugasne_navodila" + konec, "stanje"));
        Assert.DoesNotContain(stanje, v => v.StartsWith("Navodila") || v.StartsWith(plosca));
    }

    [Theory]
    [InlineData(1, "gumb_zamenja_scenoZemljevid", "scena 0 zacetek")]
    [InlineData(10, "gumb_zamenja_sceno", "scena 2 klavir")]
    [InlineData(10, "IzberiLik", "scena 4 lik")]
    [InlineData(1, "KoncajIgroZemljevid", "Application.Quit")]
    [InlineData(4, "KoncajIgro_Lik", "Application.Quit")]
    public void GumbiZaSceno(int scena, string gumb, string konec)
    {
        Assert.EndsWith(konec + "\n", Igra.Igraj(scena, "klik " + gumb).Replace("\r", ""));
    }
}
