/*
 * Builds each scene's objects in code. Gradi clears the name table and calls the builder
 * registered for a build index. Each builder makes named objects with blank sprites, adds the
 * game's scripts and fills the fields that link scripts to other objects. Predmet makes every
 * object and records it by name, so Na can put a second script on an object made earlier in the
 * same scene, and GumbNavodil can find the Navodila parent. Sorting order 0 is used for sprites
 * that start hidden, and Predvajalnik's state dump lists only orders above 0. RegistrirajPredloge
 * runs once and makes the prefabs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// The build settings: the scene list, and for each scene the objects that its scripts look up,
/// the scripts on their objects and the fields the Unity inspector fills.
/// </summary>
public static class Sceni
{
    /// <summary>
    /// The position in this array is the build index; Igralnik.Scene and Predvajalnik's printing
    /// both index into it.
    /// </summary>
    public static readonly string[] Imena =
    {
        "zacetek", "zemljevid", "klavir", "umivanjezob", "lik", "kopalnica", "slon", "zirafa",
        "zirafa_tocke", "tiger", "gumbi", "spalnica", "zelva", "zakljucna"
    };

    /// <summary>
    /// Keys match the positions in Imena; Gradi builds nothing for an index that has no entry here.
    /// </summary>
    private static readonly Dictionary<int, Action> graditelji = new Dictionary<int, Action>
    {
        [0] = Zacetek,
        [1] = Zemljevid,
        [2] = Klavir,
        [3] = Umivanjezob,
        [4] = Lik,
        [5] = Kopalnica,
        [6] = Slon,
        [7] = Zirafa,
        [8] = ZirafaTocke,
        [9] = Tiger,
        [10] = Gumbi,
        [11] = Spalnica,
        [12] = Zelva,
        [13] = Zakljucna,
    };

    // The objects of the scene being built, by name.
    private static readonly Dictionary<string, GameObject> predmeti = new Dictionary<string, GameObject>();

    public static void Gradi(int indeks)
    {
        // Cleared first so that Na never finds an object from the previous scene, which the load
        // has already destroyed.
        predmeti.Clear();
        if (graditelji.TryGetValue(indeks, out Action gradi)) gradi();
    }

    // Prefabs are engine assets: a blank sprite at sortingOrder 1.
    public static void RegistrirajPredloge()
    {
        // One prefab per letter of "ACDEFGH", seven in all, drawn at order 1. Predmet also records
        // them in predmeti, and the next Gradi clears that entry.
        foreach (char nota in "ACDEFGH") Igralnik.Predloga("kocka" + nota, Predmet("kocka" + nota, 1));
        // The tiles in a terminal: a click takes one out.
        foreach (string ploscica in Zaporedje("ukaz", 1, 6).Concat(Zaporedje("zirafa", 1, 6)).Concat(Zaporedje("zelva", 1, 7)).Concat(Zaporedje("tiger", 1, 7)))
        {
            // Tile prefabs carry a "Pre" suffix, such as ukaz3Pre. There are 6 + 6 + 7 + 7 = 26 of
            // them.
            GameObject g = Predmet(ploscica + "Pre", 1);
            g.AddComponent<Collider2D>();
            // OdstraniUkaz sends RemoveCommand to the tile's parent terminal on a click, so these
            // tiles work only once placed under a terminal.
            g.AddComponent<OdstraniUkaz>();
            // Predloga removes the object from the live world, so it gets no frames and Find
            // cannot see it; it is kept only as a template.
            Igralnik.Predloga(ploscica + "Pre", g);
        }
    }

    // The palette tiles ime1..imeN, tagged dropin, each with a collider and the drag script.
    private static void Ploscice<T>(string ime, int koliko) where T : Component, new()
    {
        for (int i = 1; i <= koliko; i++)
        {
            // Tiles are numbered from 1 and laid in a row at y = -4, tagged dropin, with tile i at
            // x = -10 + 1.5i. So ukaz1 sits at -8.5 and ukaz6 at -1.
            Na<T>(ime + i, 1, -10 + 1.5f * i, -4, "dropin").gameObject.AddComponent<Collider2D>();
        }
    }

    // imeOd..imeDo
    private static string[] Zaporedje(string ime, int od, int do_)
    {
        // Inclusive at both ends: ("namig_do", 0, 25) gives 26 names, namig_do0 to namig_do25. do_
        // = od - 1 gives none, and a lower do_ makes Enumerable.Range throw.
        return Enumerable.Range(od, do_ - od + 1).Select(i => ime + i).ToArray();
    }

    // The terminal: a collider, and the script that holds its tiles.
    private static void Terminal<T>(string ime) where T : Component, new()
    {
        // The terminal sits at (6, 0) at order 1, and Povleci drops tiles on this position.
        Predmet(ime, 1, 6, 0).AddComponent<Collider2D>();
        // Na finds the terminal just made and adds the handler to it, rather than making a second
        // object.
        Na<T>(ime);
    }

    // Sprites that start hidden.
    private static void Skriti(params string[] imena)
    {
        // Each one is made at order 0 at the origin, so the state dump leaves it out.
        foreach (string ime in imena) Predmet(ime);
    }

    // An object with a blank sprite drawn at sortingOrder red.
    private static GameObject Predmet(string ime, int red = 0, float x = 0, float y = 0, string oznaka = "Untagged")
    {
        GameObject g = new GameObject(ime);
        g.tag = oznaka;
        g.transform.position = new Vector3(x, y, 0);
        // Every object gets a SpriteRenderer, even one that only carries a script, so
        // GetComponent<SpriteRenderer> finds one on anything made here.
        g.AddComponent<SpriteRenderer>().sortingOrder = red;
        // A duplicate name overwrites the entry, so Na then finds the later object; both stay in
        // the world.
        predmeti[ime] = g;
        return g;
    }

    // Adds the script to the object named ime, made with a blank sprite if not there yet.
    private static T Na<T>(string ime, int red = 0, float x = 0, float y = 0, string oznaka = "Untagged") where T : Component, new()
    {
        // red, x, y and oznaka apply only when the object is new. For example, Animiran("Gumb")
        // makes Gumb at order 1 with an Animator, and Na<GumbPlay>("Gumb") then adds the script to
        // that same object.
        GameObject g = predmeti.TryGetValue(ime, out GameObject najden) ? najden : Predmet(ime, red, x, y, oznaka);
        return g.AddComponent<T>();
    }

    // An object with a blank sprite and an Animator.
    private static GameObject Animiran(string ime, int red = 1, string oznaka = "Untagged")
    {
        GameObject g = Predmet(ime, red, 0, 0, oznaka);
        g.AddComponent<Animator>();
        return g;
    }

    // The player: tagged Player, with a body, an Animator and a collider.
    private static GameObject Igralec(string ime)
    {
        // The Player tag is what the trk command looks up. The Rigidbody2D is moved by its
        // velocity each frame.
        GameObject g = Animiran(ime, 1, "Player");
        g.AddComponent<Rigidbody2D>();
        g.AddComponent<Collider2D>();
        return g;
    }

    // The instruction panels ime0, ime1, ... as children of Navodila.
    private static GameObject[] Plosce(string ime, int koliko)
    {
        // Each call makes a new Navodila; each builder calls Plosce at most once, after Gradi has
        // cleared the table.
        GameObject navodila = Predmet("Navodila", 1);
        GameObject[] plosce = new GameObject[koliko];
        for (int i = 0; i < koliko; i++)
        {
            // Panels are numbered from 0: ("navodilo_gumbi", 2) gives navodilo_gumbi0 and
            // navodilo_gumbi1, in that child order.
            plosce[i] = Predmet(ime + i, 1);
            plosce[i].transform.SetParent(navodila.transform);
        }
        return plosce;
    }

    // An instruction button, a child of Navodila: hiding the instructions hides it too.
    private static void GumbNavodil<T>(string ime) where T : Component, new()
    {
        // Needs Navodila made earlier in this scene, or the indexer throws KeyNotFoundException.
        // Each builder here calls it after Plosce or, in Kopalnica, after making Navodila by hand.
        Na<T>(ime, 1).transform.SetParent(predmeti["Navodila"].transform);
    }

    private static void Zacetek()
    {
        Na<Zacniigro>("Zacniigro", 1);
        Na<Koncajigro>("Koncajigro", 1);
        // Order 0 and the origin are written out only to reach the tag argument.
        Na<muska_naprej>("muska_naprej", 0, 0, 0, "music");
    }

    private static void Spalnica()
    {
        Predmet("spi", 1);
        Predmet("jutroo");
        Na<navodilo>("navodilo", 1);
        Na<KoncajIgroSpalnica>("KoncajIgroSpalnica", 1);
        Na<muzika>("muzika", 0, 0, 0, "muzika2");
    }

    private static void Kopalnica()
    {
        GameObject navodila = Predmet("Navodila", 1);
        GameObject plosca = Predmet("navodilo_kopalnica", 1);
        // This scene has a single panel, made by hand under Navodila rather than through Plosce;
        // SeznamNavodil gets just that panel.
        plosca.transform.SetParent(navodila.transform);
        Predmet("navod");
        // Four hidden sprites named 1, 2, 3 and 4a.
        foreach (string oblacek in new[] { "1", "2", "3", "4a" }) Predmet(oblacek);
        GameObject kopalnica = Na<kopalnica>("kopalnica", 1).gameObject;
        GumbNavodil<gumb_ugasne_navodilaKopalnica>("navod_kopalnica");
        Na<NavodilaHandlerKopalnica>("Navodila").SeznamNavodil = new[] { plosca };
        Na<NavodilaKopalnica>("NavodilaKopalnica", 1);
        // The clothes sit in a column at x = 5, with y from 2 down to -4. Each holds the object
        // before it: hlace holds majca, and cevlji holds hlace. zobna1 and oblaki_navodila each
        // hold several.
        majca majca = Na<majca>("majca", 1, 5, 2);
        majca.aobjekt = kopalnica;
        hlace hlace = Na<hlace>("hlace", 1, 5, 0);
        hlace.majcaobjekt = majca.gameObject;
        cevlji cevlji = Na<cevlji>("cevlji", 1, 5, -2);
        cevlji.hlaceobjekt = hlace.gameObject;
        zobna1 zobna = Na<zobna1>("zobna1", 1, 5, -4);
        zobna.majcaobjekt = majca.gameObject;
        zobna.hlaceobjekt = hlace.gameObject;
        zobna.cevljiobjekt = cevlji.gameObject;
        oblaki_navodila oblaki = Na<oblaki_navodila>("oblaki_navodila");
        oblaki.majcaobjekt = majca.gameObject;
        oblaki.hlaceobjekt = hlace.gameObject;
        oblaki.cevljiobjekt = cevlji.gameObject;
        oblaki.zobnaobjkt = zobna.gameObject;
        bo bo = Na<bo>("bo");
        // bo's three fields get fresh objects col1 to col3, each drawn at order 1.
        bo.col1 = Predmet("col1", 1);
        bo.col2 = Predmet("col2", 1);
        bo.col3 = Predmet("col3", 1);
        Na<KoncajIgroKopalnica>("KoncajIgroKopalnica", 1);
    }

    private static void Umivanjezob()
    {
        Animiran("trajanjeZob");
        // Animiran has already made trajanjeZob with its Animator, so Na adds the script to that
        // object.
        Na<trajanjeZob>("trajanjeZob");
        Na<KonecIgreZobi>("KonecIgreZobi", 1);
    }

    private static void Zemljevid()
    {
        // hoja is added to the already active player, so its Awake runs at once; its Start waits
        // for the next frame.
        Igralec("igralec").AddComponent<hoja>();
        Na<preknovelivele>("preknovelivele", 1);
        Na<OgrajaSlon>("OgrajaSlon", 1);
        Na<OgrajaZirafa>("OgrajaZirafa", 1);
        Na<OgrajaZelva>("OgrajaZelva", 1);
        Na<OgrajaTiger>("OgrajaTiger", 1);
        Predmet("UmazanSlon");
        Na<PrikazUmazanSlon>("PrikazUmazanSlon");
        Predmet("NarobeZelva");
        Na<PrikazNarobeZelva>("PrikazNarobeZelva");
        Na<PozicijaZirafa>("ZirafaPozicija", 1, -3, 1);
        Predmet("ni_na_voljo");
        Na<NiGaSeFant>("NiGaSeFant", 1);
        // Six panels, navodilo_zemljevid0 to navodilo_zemljevid5.
        GameObject[] plosce = Plosce("navodilo_zemljevid", 6);
        Na<NavodilaHandlerZemljevid>("Navodila").SeznamNavodil = plosce;
        GumbNavodil<gumb_skripta_drugo_navodiloZemljevid>("gumb_skripta_drugo_navodiloZemljevid");
        GumbNavodil<gumb_ugasne_navodilaZemljevid>("gumb_ugasne_navodilaZemljevid");
        Na<gumb_zamenja_scenoZemljevid>("gumb_zamenja_scenoZemljevid", 1);
        Na<KoncajIgroZemljevid>("KoncajIgroZemljevid", 1);
    }

    private static void Lik()
    {
        // Same object name as in Zemljevid, with Playerhandler instead of hoja.
        Igralec("igralec").AddComponent<Playerhandler>();
        Na<zelvaskripta>("zelvaskripta", 1);
        Na<KoncajIgro_Lik>("KoncajIgro_Lik", 1);
    }

    private static void Gumbi()
    {
        GameObject[] plosce = Plosce("navodilo_gumbi", 2);
        Na<NavodilaHandlerGumbi>("Navodila").SeznamNavodil = plosce;
        GumbNavodil<gumb_skripta_drugo_navodiloGumbi>("gumb_skripta_drugo_navodiloGumbi");
        GumbNavodil<gumb_ugasne_navodilaGumbi>("gumb_ugasne_navodilaGumbi");
        Na<gumb_zamenja_sceno>("gumb_zamenja_sceno", 1);
        Na<IzberiLik>("IzberiLik", 1);
        // The second player is named igralec2 but is still tagged Player, so trk finds it.
        Igralec("igralec2").AddComponent<skok>();
        Na<Muska_naprej2>("Muska_naprej2", 0, 0, 0, "music");
    }

    private static void Klavir()
    {
        // razporejanjeTipk stays at order 0: it holds a script but does not appear in the dump.
        Na<tipke>("razporejanjeTipk");
        Na<Klavir>("nadzorKlavir", 1);
        foreach (string ime in new[] { "vesela", "napaka", "novLivel", "koncPanda", "pan_toc_zlat", "pan_toc_sreb", "pan_toc_bro", "hvala_pandaP", "navodPan" })
        {
            // Only vesela is drawn, at order 100, above everything else in this scene; the rest
            // start at 0.
            Predmet(ime, ime == "vesela" ? 100 : 0);
        }
        // Seven hidden sprites, pobarvanA to pobarvanH, one per letter of "ACDEFGH".
        foreach (char nota in "ACDEFGH") Predmet("pobarvan" + nota);
        Na<Atipka>("Atipka", 1);
        Na<Ctipka>("Ctipka", 1);
        Na<Dtipka>("Dtipka", 1);
        Na<Etipka>("Etipka", 1);
        Na<Ftipka>("Ftipka", 1);
        Na<Gtipka>("Gtipka", 1);
        Na<Htipka>("Htipka", 1);
        Na<KoncPanda>("KoncPanda", 1);
        Na<NavodilaPanda>("NavodilaPanda", 1);
        Na<Pnavodilo>("Pnavodilo", 1);
        GameObject[] plosce = Plosce("navodilo_panda", 2);
        Na<NavodilaHandlerPanda>("Navodila").SeznamNavodil = plosce;
        GumbNavodil<gumb_skripta_drugo_navodiloPanda>("gumb_skripta_drugo_navodiloPanda");
        GumbNavodil<gumb_ugasne_navodilaPanda>("gumb_ugasne_navodilaPanda");
        Na<gumb_zamenja_scenoPanda>("gumb_zamenja_scenoPanda", 1);
    }

    private static void Slon()
    {
        // The terminal is made first; Povleci drops onto the first active object whose name starts
        // with "terminal".
        Terminal<TerminalHandler>("terminalslon");
        Skriti("polen_programS", "lestev", "cistSlon", "napisi_svoj", "napaka", "slon_toc_zlat", "slon_toc_sreb", "slon_toc_bron",
            "hvala_slonP", "predolgS", "namig_to_much", "namig_lestev", "namig_vedro", "namig_lestevgor", "namig_lestevdol",
            "namig_namili", "namig_spric", "namig_dokje0", "pravilnojedo_1", "pravilnojedo_2", "pravilnojedo_3", "pravilnojedo_4",
            "pravilnojedo_5", "namig_do6", "navodila_slonN");
        // Palette tiles ukaz1 to ukaz6, named like the prefabs ukaz1Pre to ukaz6Pre.
        Ploscice<DragHandler>("ukaz", 6);
        Animiran("Gumb");
        Na<GumbPlay>("Gumb");
        Na<DajMiNamig>("Namig", 1);
        Animiran("AnimacijaGumb");
        Na<CelotnaAnimacija>("AnimacijaGumb");
        // These animated objects start at order 0, out of the dump; UmazanMiljenje is the one
        // exception, at order 3.
        Animiran("HojaLestev", 0).AddComponent<LestevInHoja>();
        Animiran("Hrbet", 0).AddComponent<BrezLestve>();
        Animiran("vedroinpunca", 0).AddComponent<HojazVedrom>();
        Animiran("PuncaPleza", 0).AddComponent<Plezamo>();
        Animiran("UmazanMiljenje", 3).AddComponent<Milimose>();
        Animiran("SloninMilo", 0).AddComponent<UmivamoSe>();
        Animiran("NazajVedroHoja", 0).AddComponent<NazajHojaVedro>();
        Na<Navodila1>("Navodila1");
        Na<Navodilo2Slon>("navod_slon_2");
        Na<NavodilaSonGumb>("NavodilaSlon", 1);
        Na<ZbrisiNavodSlon>("ZbrisiNavodSlon", 1);
        GameObject[] plosce = Plosce("navodilo_slon", 2);
        Na<NavodilaHandlerSlon>("Navodila").SeznamNavodil = plosce;
        GumbNavodil<gumb_skripta_drugo_navodiloSlon>("gumb_skripta_drugo_navodiloSlon");
        GumbNavodil<gumb_ugasne_navodilaSlon>("gumb_ugasne_navodilaSlon");
        Na<PojdiNaZemljevidSlon>("PojdiNaZemljevidSlon", 1);
    }

    private static void Zirafa()
    {
        Terminal<TerminalHandlerZirafa>("terminalzirafa");
        Skriti("polen_program", "napaka_zirafa", "predolg", "namig_1", "namig_2", "namig_5", "namig_desno", "namig_levo", "namig_zirafa",
            "navodila_zirafa");
        // 26 more hidden sprites, namig_do0 to namig_do25.
        Skriti(Zaporedje("namig_do", 0, 25));
        Ploscice<DragHandlerZirafa>("zirafa", 6);
        // Zirafa, Zelva and Tiger each make their own ProgramskiDel, each with a different play
        // script.
        Na<GumbPlayZ>("ProgramskiDel", 1);
        Na<namigiZirafa>("NamigiZirafa", 1);
        Animiran("PuncaDesno", 5).AddComponent<HojaLevoDesnoZ>();
        Animiran("PuncaDol", 0).AddComponent<HojaNaprejZ>();
        Animiran("PuncaGor", 0).AddComponent<ZHojaGor>();
        Animiran("NaprejZirafa", 0).AddComponent<ZirafaGorHoja>();
        Animiran("Zavezana", 0).AddComponent<ZirafaHojaDesno>();
        // A plain sprite at order 4, with no script.
        Predmet("Nezavezana", 4);
        Animiran("ZavezanaZHoja", 0).AddComponent<ZavezanaZHoja>();
        Animiran("Desnohoja", 0).AddComponent<Desnohoja>();
        Na<ZirafaNavodilaVelika>("ZirafaNavodilaVelika", 1);
        Na<ZapriNavodilo>("ZapriNavodilo", 1);
        GameObject[] plosce = Plosce("navodilo_zirafa", 2);
        Na<NavodilaHandlerZirafa>("Navodila").SeznamNavodil = plosce;
        GumbNavodil<gumb_ugasne_navodilaZirafa>("gumb_ugasne_navodilaZirafa");
    }

    private static void ZirafaTocke()
    {
        Skriti("hvala_zirafaP", "namig_to_much", "ziraf_toc_bron", "ziraf_toc_sreb", "ziraf_toc_zlat");
        Na<PrikazTockZirafa>("PrikazTockZirafa");
    }

    private static void Zelva()
    {
        Terminal<TerminalHandlerZelva>("terminalzelva");
        Skriti("polen_program", "napaka_zelva", "hvala_zelva", "zelva_toc_zlat", "zelva_toc_sreb", "zelva_toc_bron", "predolg",
            "namig_to_much", "namig_1", "namig_desno", "namig_levo", "namig_zelva", "namig_skok", "navodila_zelva", "ZelvaP");
        Skriti(Zaporedje("namig_do", 0, 25));
        // A plain sprite at order 5, with no script.
        Predmet("ZelvaN", 5);
        Ploscice<DragHandlerZelva>("zelva", 7);
        Na<GumbPlayZelva>("ProgramskiDel", 1);
        Na<DajminamigZelva>("NamigiZelva", 1);
        Animiran("DesnoHojaPunca", 5).AddComponent<ZelvaHojaDesnoInSkok>();
        Animiran("PuncaGorHoja", 0).AddComponent<HojaGorZelva>();
        Animiran("puncaLevo", 0).AddComponent<ZelvaHojaLevo>();
        GameObject[] plosce = Plosce("navodilo_zelva", 2);
        // This scene uses NavodilaHandler, gumb_skripta_drugo_navodilo and gumb_ugasne_navodila,
        // whose names have no scene suffix.
        Na<NavodilaHandler>("Navodila").SeznamNavodil = plosce;
        GumbNavodil<gumb_skripta_drugo_navodilo>("gumb_skripta_drugo_navodilo");
        GumbNavodil<gumb_ugasne_navodila>("gumb_ugasne_navodila");
        Na<NavodilaZirafaGumb>("NavodilaZirafaGumb", 1);
        Na<ZapriNavodilaZelva>("ZapriNavodilaZelva", 1);
        Na<KonecIgreZelva>("KonecIgreZelva", 1);
        Na<CauCauZ>("CauCauZ", 1);
    }

    private static void Tiger()
    {
        Terminal<TerminalHandlerTiger>("terminaltiger");
        Skriti("polen_program", "napaka_tiger", "hvala_tiger", "tock_tigr1_zlat", "tock_tigr1_sreb", "tock_tigr1_bron", "predolg", "meso",
            "namig_to_much", "namig_1", "namig_2", "namig_5", "namig_desno", "namig_levo", "namig_kost", "namig_meso", "navodila_tiger");
        // Tiger makes 31 of these, namig_do0 to namig_do30.
        Skriti(Zaporedje("namig_do", 0, 30));
        Predmet("kost1", 5);
        Predmet("kost2", 5);
        Predmet("kost3", 5);
        // korito is drawn at order 20, above kost1 to kost3 at order 5.
        Predmet("korito", 20);
        Ploscice<DragHandlerTiger>("tiger", 7);
        Na<GumbPlayTiger>("ProgramskiDel", 1);
        Na<NamigTiger>("NamigiTiger", 1);
        // Drawn at order 10; the other two animated objects start at 0.
        Animiran("PuncaHodiLevo", 10).AddComponent<TigerLevoHoja>();
        Animiran("PuncaHodiDol", 0).AddComponent<TigerHodiDol>();
        Animiran("puncaGor", 0).AddComponent<HojaGorTiger>();
        Na<NavodilaTiger>("NavodilaTiger", 1);
        Na<ZapriNavodiloTiger>("ZapriNavodiloTiger", 1);
        GameObject[] plosce = Plosce("navodilo_tiger", 2);
        Na<NavodilaHandlerTiger>("Navodila").SeznamNavodil = plosce;
        GumbNavodil<gumb_ugasne_navodilaTiger>("gumb_ugasne_navodilaTiger");
        Na<KoncajIgroTiger>("KoncajIgroTiger", 1);
    }

    private static void Zakljucna()
    {
        Skriti("panda_zlataa", "panda_srebro", "panda_bron", "slon_zlata", "slon_srebrr", "slon_bron", "zirafa_zlato", "zirafa_sreb",
            "zirafa_bron", "zelvica_zlat", "zelvica_sreb", "zelvica_bron", "tigr1_zlato", "tigr1_srebro", "tigr1_bron", "stric1", "stric2",
            "stric3a", "stric3b", "stric3c", "stric4a", "stric4b", "stric4c", "stric4d", "gorilla", "nadaljuj_koncaj");
        // gorilla3 is a plain sprite drawn at order 1, while gorilla above starts hidden.
        Predmet("gorilla3", 1);
        Na<PrikezZivalZZvezdo>("PrikezZivalZZvezdo");
        Na<HocesKoncat>("HocesKoncat", 1);
        Na<Nadaljuj>("Nadaljuj", 1);
        Na<NazajPanda>("NazajPanda", 1);
        Na<NazajSlon>("NazajSlon", 1);
        Na<NazajZirafa>("NazajZirafa", 1);
        Na<NazajZelva>("NazajZelva", 1);
        Na<NazajTiger>("NazajTiger", 1);
        Na<KoncajIgroZakljucna>("KoncajIgroZakljucna", 1);
    }
}
