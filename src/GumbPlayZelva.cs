/*
 * Checks a player's command list against a fixed 25-entry solution and plays back how far it got.
 * On a press, each command object in skriptaTerminal.commandListZelva is expanded into one or more
 * entries, and these are compared in order with pravilniUkazi; the matched prefix is counted in
 * kolkukazov. That count picks one coroutine. The coroutine drives the three components found in
 * Start by setting their flags, and it raises or lowers sprite sortingOrder values between timed
 * waits. Failed runs end on the napaka_zelva sprite and reopen Tocke.CanDragUkaz. An exact full
 * match sets alijekonc, and Update then scores the hint count, shows a medal sprite and loads
 * another scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// OnMouseDown only fires if this object has a collider. Every coroutine is started by name through
/// StartCoroutine(string). Renaming a method such as Zlata or any Do_k without changing its string
/// therefore breaks that call at run time, not at compile time.
/// </summary>
public class GumbPlayZelva : MonoBehaviour
{
    /// <summary>
    /// Expected expanded entries. Start rebuilds this list as 25 strings, so any value given to
    /// this public field before Start is replaced. Its Count bounds every append check in
    /// OnMouseDown, which keeps kolkukazov between 0 and 25.
    /// </summary>
    public List<string> pravilniUkazi;
    /// <summary>
    /// Entries produced from the player's commands on the last press, in order. A multi-entry
    /// command appends all of its entries before any is checked. When it fails, this list can
    /// therefore run past kolkukazov, and only the first kolkukazov entries are known to match.
    /// </summary>
    public List<string> pretvorjeniUkazi;
    /// <summary>
    /// Only skriptaNamigi.st_namigov is read from this object, by Update, when it picks the medal
    /// after an exact match.
    /// </summary>
    private GameObject NamigiRef;
    private DajminamigZelva skriptaNamigi;
    /// <summary>
    /// DesnoinSkokRef and DesnoHojaref are both found by the name DesnoHojaPunca, so skriptaDesno
    /// and DesnoHojarend sit on the same object. The replays set HodiDesno and Skok on
    /// skriptaDesno.
    /// </summary>
    private GameObject DesnoinSkokRef;
    private ZelvaHojaDesnoInSkok skriptaDesno;
    /// <summary>
    /// GorRef and Gorref both name PuncaGorHoja. The replays set ZelvaGor and Pocep on skriptaGor
    /// and raise Gorrend while that object should be drawn in front.
    /// </summary>
    private GameObject GorRef;
    private HojaGorZelva skriptaGor;
    /// <summary>
    /// LevoRef and LevoHojaref both name puncaLevo. Only HodiLevo is set on skriptaLevo, and only
    /// from Do_15 on.
    /// </summary>
    private GameObject LevoRef;
    private ZelvaHojaLevo skriptaLevo;
    /// <summary>
    /// The replays show one of the three moving objects at a time by giving its renderer a higher
    /// sortingOrder (5, 10 or 20) while the others sit at 0. Failed replays from Do_4 on end with
    /// DesnoHojarend at 5 and Gorrend at 0.
    /// </summary>
    private SpriteRenderer DesnoHojarend;
    private GameObject DesnoHojaref;
    private SpriteRenderer LevoHojarend;
    private GameObject LevoHojaref;
    private SpriteRenderer Gorrend;
    private GameObject Gorref;
    private SpriteRenderer DesnoHoja1rend;
    private GameObject DesnoHoja1ref;
    /// <summary>
    /// Raised to the front for 3 s at the end of DoNic and of Do_1 to Do_24, then dropped to 0.
    /// Do_25 and Do_26 never raise it.
    /// </summary>
    private SpriteRenderer Napakarend;
    private GameObject Napakaref;
    /// <summary>
    /// NarobeZrend and ProuZrend trade places after the Pocep step in Do_25 and Do_26: ZelvaN drops
    /// to 0 and ZelvaP rises to 5. Only Do_25 swaps them back.
    /// </summary>
    private SpriteRenderer NarobeZrend;
    private GameObject NarobeZref;
    private SpriteRenderer ProuZrend;
    private GameObject ProuZref;
    /// <summary>
    /// Raised to 5 at the end of Do_26. The medal coroutine then raises it to 20 for 2.5 s, drops
    /// it to 0 and puts the medal sprite at 30.
    /// </summary>
    private SpriteRenderer HvalaZrend;
    private GameObject HvalaZref;
    /// <summary>
    /// Progress flags. Start and each accepted press reset them to the same values. PrviD, PrviGor
    /// and PrviL start true and are cleared by the replays: PrviD by every Do_k, PrviGor from Do_5
    /// on, and PrviL from Do_14 on. The other five start false and are true only across one segment
    /// of the longer replays; for example, in Do_7 DrugiD is true from the swap to PuncaGorHoja
    /// until the swap back.
    /// </summary>
    public bool PrviL;
    public bool PrviD;
    public bool DrugiD;
    public bool TretjiD;
    public bool PrviGor;
    public bool DrugiGor;
    public bool TretjiGor;
    public bool CetrtiGor;
    /// <summary>
    /// Set true by an accepted press. Each failed replay clears it near its end, but after Do_26 it
    /// stays true.
    /// </summary>
    public bool PritisnjenGumb;
    /// <summary>
    /// One past the index of the last command whose entries all matched. Because it is i + 1 rather
    /// than a running count, unknown names skipped before that command are counted too.
    /// </summary>
    private int Dokje;
    /// <summary>
    /// Number of matched entries, 0 to 25. A zelva2 command that matches adds 2 here but only moves
    /// Dokje past itself.
    /// </summary>
    private int kolkukazov;
    /// <summary>
    /// Loop control for the scan in OnMouseDown. It is true when the scan starts and becomes false
    /// as soon as the scan stops, for any reason.
    /// </summary>
    private bool alijeprou;
    /// <summary>
    /// Raised only at the end of Do_26. The first Update that sees it clears it and starts one
    /// medal coroutine.
    /// </summary>
    private bool alijekonc;
    /// <summary>
    /// Stays false until Zlata, Srebrna or Bronasta finishes. From then on, every Update frame
    /// calls SceneManager.LoadScene.
    /// </summary>
    private bool kamzdej;
    private GameObject navodila;
    private NavodilaHandler kodaNavodila;
    /// <summary>
    /// skriptaTerminal.commandListZelva holds the player's command objects. Only their GameObject
    /// names are read, and they are compared with the literal names zelva1 through zelva7.
    /// </summary>
    private GameObject TerminalRef;
    private TerminalHandlerZelva skriptaTerminal;
    /// <summary>
    /// Medal sprites. Each medal coroutine raises exactly one of Zlatarend, Srebrnarend,
    /// Bronastarend or Zelenarend to 30.
    /// </summary>
    private SpriteRenderer Zlatarend;
    private GameObject Zlataref;
    private SpriteRenderer Srebrnarend;
    private GameObject Srebrnaref;
    private SpriteRenderer Bronastarend;
    private GameObject Bronastaref;
    private SpriteRenderer Zelenarend;
    private GameObject Zelenaref;
    /// <summary>
    /// Shown for 8 s in Do_25, the run that matched all 25 entries but still had commands left
    /// after them.
    /// </summary>
    private SpriteRenderer predolgrend;
    private GameObject predolgref;

  
    /// <summary>
    /// Resolves every reference by name with GameObject.Find, which returns null for a missing or
    /// inactive object. A renamed or disabled object therefore makes the GetComponent call right
    /// after it throw NullReferenceException. OnMouseDown and the coroutines use these references
    /// without checks, so they rely on Start having completed.
    /// </summary>
    void Start()
    {

        // Only the component is stored. commandListZelva is read afresh on each press, so commands
        // added after Start are seen.
        TerminalRef = GameObject.Find("terminalzelva");
        skriptaTerminal = TerminalRef.GetComponent<TerminalHandlerZelva>();

        DesnoinSkokRef = GameObject.Find("DesnoHojaPunca");
        skriptaDesno = DesnoinSkokRef.GetComponent<ZelvaHojaDesnoInSkok>();

        GorRef = GameObject.Find("PuncaGorHoja");
        skriptaGor = GorRef.GetComponent<HojaGorZelva>();

        LevoRef = GameObject.Find("puncaLevo");
        skriptaLevo = LevoRef.GetComponent<ZelvaHojaLevo>();

        predolgref = GameObject.Find("predolg");
        predolgrend = predolgref.GetComponent<SpriteRenderer>();

        DesnoHojaref = GameObject.Find("DesnoHojaPunca");
        DesnoHojarend = DesnoHojaref.GetComponent<SpriteRenderer>();

        LevoHojaref = GameObject.Find("puncaLevo");
        LevoHojarend = LevoHojaref.GetComponent<SpriteRenderer>();

        Gorref = GameObject.Find("PuncaGorHoja");
        Gorrend = Gorref.GetComponent<SpriteRenderer>();

        Napakaref = GameObject.Find("napaka_zelva");
        Napakarend = Napakaref.GetComponent<SpriteRenderer>();

        NarobeZref = GameObject.Find("ZelvaN");
        NarobeZrend = NarobeZref.GetComponent<SpriteRenderer>();

        ProuZref = GameObject.Find("ZelvaP");
        ProuZrend = ProuZref.GetComponent<SpriteRenderer>();

        HvalaZref = GameObject.Find("hvala_zelva");
        HvalaZrend = HvalaZref.GetComponent<SpriteRenderer>();

        Zlataref = GameObject.Find("zelva_toc_zlat");
        Zlatarend = Zlataref.GetComponent<SpriteRenderer>();

        Srebrnaref = GameObject.Find("zelva_toc_sreb");
        Srebrnarend = Srebrnaref.GetComponent<SpriteRenderer>();

        Bronastaref = GameObject.Find("zelva_toc_bron");
        Bronastarend = Bronastaref.GetComponent<SpriteRenderer>();

        Zelenaref = GameObject.Find("namig_to_much");
        Zelenarend = Zelenaref.GetComponent<SpriteRenderer>();

        // st_namigov on this component is read only once a run completes exactly, so its value at
        // the moment Do_26 ends decides the medal.
        NamigiRef = GameObject.Find("NamigiZelva");
        skriptaNamigi = NamigiRef.GetComponent<DajminamigZelva>();

        // OnMouseDown sets these same eight flag values again at each accepted press, so every
        // replay starts from this state.
        PrviL = true;
        PrviD = true;
        DrugiD = false;
        TretjiD = false;
        PrviGor = true;
        DrugiGor = false;
        TretjiGor = false;
        CetrtiGor = false;
        PritisnjenGumb = false;
        alijekonc = false;

        // Both handoff flags start false, so Update neither loads a scene nor starts a medal
        // before a run completes.
        kamzdej = false;

        Dokje = 0;
        kolkukazov = 0;
        alijeprou = true;


        // The solution as expanded entries, indices 0 to 24; Do_k acts out the first k. Entries 0
        // to 2 are HodiDesno steps; 3 swaps to PuncaGorHoja; 4 and 5 are ZelvaGor; 6 swaps back; 7
        // and 8 are HodiDesno; 9 is Skok; 10 swaps to PuncaGorHoja; 11 and 12 are ZelvaGor; 13
        // swaps to puncaLevo; 14 and 15 are HodiLevo; 16 swaps to PuncaGorHoja; 17 and 18 are
        // ZelvaGor; 19 swaps to DesnoHojaPunca; 20 is HodiDesno; 21 swaps to PuncaGorHoja; 22 and
        // 23 are ZelvaGor; 24 is Pocep.
        pravilniUkazi = new List<string>();
        pravilniUkazi.Add("zelva1");
        pravilniUkazi.Add("zelva1");
        pravilniUkazi.Add("zelva1");
        pravilniUkazi.Add("zelva5");
        pravilniUkazi.Add("zelva1");
        pravilniUkazi.Add("zelva1");
        pravilniUkazi.Add("zelva4");
        pravilniUkazi.Add("zelva1");
        pravilniUkazi.Add("zelva1");
        pravilniUkazi.Add("zelva7");
        pravilniUkazi.Add("zelva5");
        pravilniUkazi.Add("zelva1");
        pravilniUkazi.Add("zelva1");
        pravilniUkazi.Add("zelva5");
        pravilniUkazi.Add("zelva1");
        pravilniUkazi.Add("zelva1");
        pravilniUkazi.Add("zelva4");
        pravilniUkazi.Add("zelva1");
        pravilniUkazi.Add("zelva1");
        pravilniUkazi.Add("zelva4");
        pravilniUkazi.Add("zelva1");
        pravilniUkazi.Add("zelva5");
        pravilniUkazi.Add("zelva1");
        pravilniUkazi.Add("zelva1");
        pravilniUkazi.Add("zelva6");

        // Empty until the first press.
        pretvorjeniUkazi = new List<string>();
        // Opens the static gate that OnMouseDown checks and clears. After that, only the failed
        // replays open it again.
        Tocke.CanDragUkaz = true;

        navodila = GameObject.Find("Navodila");
        kodaNavodila = navodila.GetComponent<NavodilaHandler>();
    }



    /// <summary>
    /// Polls two handoff flags each frame: kamzdej, set by a finished medal coroutine, and
    /// alijekonc, set by Do_26.
    /// </summary>
    void Update()
    {
        // Tocke.Nazaj picks the scene index: 13 when it is true, 1 when it is false. Nothing here
        // clears kamzdej, so the check repeats on every frame until the scene changes.
        if (kamzdej == true && Tocke.Nazaj == false)
        {
            SceneManager.LoadScene(1);
        }
        else if (kamzdej == true && Tocke.Nazaj == true)
        {
            SceneManager.LoadScene(13);
        }
        // The medal depends only on skriptaNamigi.st_namigov. Up to 1 hint gives 3 points, 2 to 3
        // hints give 2, 4 to 6 hints give 1, and 7 or more give no points and end in Zelena.
        // Example: 3 hints set Tocke.PointsZelva to 2 and start Srebrna. alijekonc is cleared at
        // once, so one medal coroutine starts.
        if (alijekonc == true)
        {
            alijekonc = false;
            if (skriptaNamigi.st_namigov <= 1)
            {
                Tocke.PointsZelva = 3;
                StartCoroutine("Zlata");
            }
            else if (skriptaNamigi.st_namigov <= 3 && skriptaNamigi.st_namigov > 1)
            {
                Tocke.PointsZelva = 2;
                StartCoroutine("Srebrna");
            }
            else if (skriptaNamigi.st_namigov <= 6 && skriptaNamigi.st_namigov > 3)
            {
                Tocke.PointsZelva = 1;
                StartCoroutine("Bronasta");
            }
            else if (skriptaNamigi.st_namigov >= 7)
            {
                // For seven or more hints PointsZelva is not written, so Tocke keeps whatever
                // value it already held.
                StartCoroutine("Zelena");
            }
        }
    }

    /// <summary>
    /// Zlata, Srebrna and Bronasta share one timeline. HvalaZrend is in front for 2.5 s, then the
    /// medal sprite at 30 for 3 s, and then kamzdej hands over to Update, 5.5 s in all.
    /// </summary>
    IEnumerator Zlata()
    {
        // 20 lifts HvalaZrend above the 5 that Do_26 gave it and above Gorrend, which Do_26 leaves
        // at 10.
        HvalaZrend.sortingOrder = 20;
        yield return new WaitForSeconds(2.5f);
        HvalaZrend.sortingOrder = 0;
        // 30 is not lowered again in this class, so the medal stays in front until the scene is
        // replaced.
        Zlatarend.sortingOrder = 30;

        yield return new WaitForSeconds(3.0f);
        kamzdej = true;
    }

    /// <summary>
    /// Same timeline as Zlata, with Srebrnarend as the medal; 5.5 s before kamzdej is set.
    /// </summary>
    IEnumerator Srebrna()
    {
        HvalaZrend.sortingOrder = 20;
        yield return new WaitForSeconds(2.5f);
        HvalaZrend.sortingOrder = 0;
        Srebrnarend.sortingOrder = 30;

        yield return new WaitForSeconds(3.0f);
        kamzdej = true;
    }

    /// <summary>
    /// Same timeline as Zlata, with Bronastarend as the medal; 5.5 s before kamzdej is set.
    /// </summary>
    IEnumerator Bronasta()
    {
        HvalaZrend.sortingOrder = 20;
        yield return new WaitForSeconds(2.5f);
        HvalaZrend.sortingOrder = 0;
        Bronastarend.sortingOrder = 30;

        yield return new WaitForSeconds(3.0f);
        kamzdej = true;
    }

    /// <summary>
    /// Waits 5 s instead of 3 and loads scene 12 itself. kamzdej stays false and Tocke.Nazaj plays
    /// no part, and 7.5 s pass from start to load.
    /// </summary>
    IEnumerator Zelena()
    {
        HvalaZrend.sortingOrder = 20;
        yield return new WaitForSeconds(2.5f);
        HvalaZrend.sortingOrder = 0;
        Zelenarend.sortingOrder = 30;

        yield return new WaitForSeconds(5.0f);
        SceneManager.LoadScene(12);
    }
    /// <summary>
    /// Unity calls this when the object's collider is clicked. Checking and clearing
    /// Tocke.CanDragUkaz stops a second press from starting another evaluation while a replay is
    /// running. Every coroutine started below but the winning one sets it true again at its end.
    /// </summary>
    void OnMouseDown() {
        if (Tocke.CanDragUkaz == true)
        {
            Debug.Log(Tocke.CanDragUkaz);
            Tocke.CanDragUkaz = false;

            // Restores the Start values. Otherwise flags left cleared by the previous replay, such
            // as PrviD, would carry into this one.
            PrviL = true;
            PrviD = true;
            DrugiD = false;
            TretjiD = false;
            PrviGor = true;
            DrugiGor = false;
            TretjiGor = false;
            CetrtiGor = false;

            // Counters restart at zero. alijeprou must be true here or the scan loop below never
            // runs.
            Dokje = 0;
            kolkukazov = 0;
            alijeprou = true;

            PritisnjenGumb = true;
            // A fresh list, so appends start at index 0 and pretvorjeniUkazi[kolkukazov] lines up
            // with pravilniUkazi[kolkukazov].
            pretvorjeniUkazi = new List<string>();
            // Logs each command object before the scan; it does not change any state.
            foreach (GameObject ukaz in skriptaTerminal.commandListZelva)
            {
                Debug.Log(ukaz);
            }
            // The body runs once. An empty list clears alijeprou before the for loop, a failed
            // check clears it and breaks, and reaching the last index clears it. The while
            // therefore acts as a single pass over the commands.
            while (alijeprou == true)
            {
                // With no commands, kolkukazov stays 0 and DoNic is chosen below.
                if(skriptaTerminal.commandListZelva.Count == 0)
                {
                    alijeprou = false;
                }
                // Each command's entries are appended from index kolkukazov onward and checked
                // against the same indices of pravilniUkazi. kolkukazov and Dokje advance only
                // after all of a command's entries match.
                for (int i = 0; i < skriptaTerminal.commandListZelva.Count; i++)
                {

                    if (skriptaTerminal.commandListZelva[i].name == "zelva1")
                    {
                        // kolkukazov + 1 <= Count keeps the appended index inside pravilniUkazi.
                        // Once 25 entries have matched, this fails and the scan stops, leaving
                        // Dokje short of the command count.
                        if (kolkukazov + 1 <= pravilniUkazi.Count)
                        {
                            pretvorjeniUkazi.Add("zelva1");
                            // Example: at kolkukazov 3, pravilniUkazi[3] is zelva5, so a zelva1
                            // here mismatches. The scan stops with kolkukazov 3, which picks Do_3.
                            if (pretvorjeniUkazi[kolkukazov] != pravilniUkazi[kolkukazov])
                            {
                                alijeprou = false;
                                break;
                            }
                            kolkukazov += 1;
                            Dokje = i + 1;
                        }
                        else
                        {
                            alijeprou = false;
                            break;
                        }
                   }
                    else if (skriptaTerminal.commandListZelva[i].name == "zelva2")
                    {
                        // Both zelva1 entries are added before either is checked, and nothing
                        // advances unless both match. Example: at kolkukazov 20, entry 20 matches
                        // but entry 21 is zelva5. kolkukazov stays 20, and Do_20 replays nothing
                        // of this command.
                        if (kolkukazov + 2 <= pravilniUkazi.Count)
                        {
                            pretvorjeniUkazi.Add("zelva1");
                            pretvorjeniUkazi.Add("zelva1");
                            if (pretvorjeniUkazi[kolkukazov] != pravilniUkazi[kolkukazov])
                            {
                                alijeprou = false;
                                break;
                            }
                            if (pretvorjeniUkazi[kolkukazov + 1] != pravilniUkazi[kolkukazov + 1])
                            {
                                alijeprou = false;
                                break;
                            }
                            kolkukazov += 2;
                            Dokje = i + 1;
                        }
                        else
                        {
                            alijeprou = false;
                            break;
                        }
                    }
                    else if (skriptaTerminal.commandListZelva[i].name == "zelva3")
                    {
                        // Adds five zelva1 entries. The longest run of zelva1 in the list Start
                        // builds is three (entries 0 to 2), so any zelva3 stops the scan. As the
                        // first command, it passes entries 0 to 2, fails at entry 3, and leaves
                        // kolkukazov at 0.
                        if (kolkukazov + 5 <= pravilniUkazi.Count)
                        {
                            pretvorjeniUkazi.Add("zelva1");
                            pretvorjeniUkazi.Add("zelva1");
                            pretvorjeniUkazi.Add("zelva1");
                            pretvorjeniUkazi.Add("zelva1");
                            pretvorjeniUkazi.Add("zelva1");
                            if (pretvorjeniUkazi[kolkukazov] != pravilniUkazi[kolkukazov])
                            {
                                alijeprou = false;
                                break;
                            }
                            if (pretvorjeniUkazi[kolkukazov + 1] != pravilniUkazi[kolkukazov + 1])
                            {
                                alijeprou = false;
                                break;
                            }
                            if (pretvorjeniUkazi[kolkukazov + 2] != pravilniUkazi[kolkukazov + 2])
                            {
                                alijeprou = false;
                                break;
                            }
                            if (pretvorjeniUkazi[kolkukazov + 3] != pravilniUkazi[kolkukazov + 3])
                            {
                                alijeprou = false;
                                break;
                            }
                            if (pretvorjeniUkazi[kolkukazov + 4] != pravilniUkazi[kolkukazov + 4])
                            {
                                alijeprou = false;
                                break;
                            }
                            kolkukazov += 5;
                            Dokje = i + 1;
                        }
                        else
                        {
                            alijeprou = false;
                            break;
                        }
                    }
                    else if (skriptaTerminal.commandListZelva[i].name == "zelva4")
                    {
                        // zelva4 to zelva7 each add one entry equal to their own name, under the
                        // same bounds check as zelva1. zelva4 matches only at entries 6, 16 and
                        // 19.
                        if (kolkukazov + 1 <= pravilniUkazi.Count)
                        {
                            pretvorjeniUkazi.Add("zelva4");
                            if (pretvorjeniUkazi[kolkukazov] != pravilniUkazi[kolkukazov])
                            {
                                alijeprou = false;
                                break;
                            }
                            kolkukazov += 1;
                            Dokje = i + 1;
                        }
                        else
                        {
                            alijeprou = false;
                            break;
                        }
                    }
                    else if (skriptaTerminal.commandListZelva[i].name == "zelva5")
                    {
                        // zelva5 matches only at entries 3, 10, 13 and 21.
                        if (kolkukazov + 1 <= pravilniUkazi.Count)
                        {
                            pretvorjeniUkazi.Add("zelva5");
                            if (pretvorjeniUkazi[kolkukazov] != pravilniUkazi[kolkukazov])
                            {
                                alijeprou = false;
                                break;
                            }
                            kolkukazov += 1;
                            Dokje = i + 1;
                        }
                        else
                        {
                            alijeprou = false;
                            break;
                        }
                    }
                    else if (skriptaTerminal.commandListZelva[i].name == "zelva6")
                    {
                        // zelva6 matches only at entry 24, so it can match only as the final
                        // entry.
                        if (kolkukazov + 1 <= pravilniUkazi.Count)
                        {
                            pretvorjeniUkazi.Add("zelva6");
                            if (pretvorjeniUkazi[kolkukazov] != pravilniUkazi[kolkukazov])
                            {
                                alijeprou = false;
                                break;
                            }
                            kolkukazov += 1;
                            Dokje = i + 1;
                        }
                        else
                        {
                            alijeprou = false;
                            break;
                        }
                    }
                    else if (skriptaTerminal.commandListZelva[i].name == "zelva7")
                    {
                        // zelva7 matches only at entry 9, which Do_10 and later replay as the Skok
                        // step.
                        if (kolkukazov + 1 <= pravilniUkazi.Count)
                        {
                            pretvorjeniUkazi.Add("zelva7");
                            if (pretvorjeniUkazi[kolkukazov] != pravilniUkazi[kolkukazov])
                            {
                                alijeprou = false;
                                break;
                            }
                            kolkukazov += 1;
                            Dokje = i + 1;
                        }
                        else
                        {
                            alijeprou = false;
                            break;
                        }
                    }
                    // A name that no branch above matches adds no entry and changes neither
                    // counter. The scan moves on to the next command, and this check still ends
                    // the pass at the last command.
                    if (i == skriptaTerminal.commandListZelva.Count - 1)
                    {
                        alijeprou = false;
                    }
                }
            }
            // Diagnostic output of the scan result: Dokje first, then kolkukazov.
            Debug.Log("kuk ukazov pa do kje");
            Debug.Log(Dokje);
            Debug.Log(kolkukazov);
            // After the scan, kolkukazov is between 0 and 25 and Dokje is at most Count, so
            // exactly one branch below starts a coroutine: DoNic for 0 and Do_k for k from 1 to
            // 24.
            if (kolkukazov == 0)
            {
                StartCoroutine("DoNic");
            }
            else if (kolkukazov == 1)
            {
                StartCoroutine("Do_1");
            }
            else if (kolkukazov == 2)
            {
                StartCoroutine("Do_2");
            }
            else if (kolkukazov == 3)
            {
                StartCoroutine("Do_3");
            }
            else if (kolkukazov == 4)
            {
                StartCoroutine("Do_4");
            }
            else if (kolkukazov == 5)
            {
                StartCoroutine("Do_5");
            }
            else if (kolkukazov == 6)
            {
                StartCoroutine("Do_6");
            }
            else if (kolkukazov == 7)
            {
                StartCoroutine("Do_7");
            }
            else if (kolkukazov == 8)
            {
                StartCoroutine("Do_8");
            }
            else if (kolkukazov == 9)
            {
                StartCoroutine("Do_9");
            }
            else if (kolkukazov == 10)
            {
                StartCoroutine("Do_10");
            }
            else if (kolkukazov == 11)
            {
                StartCoroutine("Do_11");
            }
            else if (kolkukazov == 12)
            {
                StartCoroutine("Do_12");
            }
            else if (kolkukazov == 13)
            {
                StartCoroutine("Do_13");
            }
            else if (kolkukazov == 14)
            {
                StartCoroutine("Do_14");
            }
            else if (kolkukazov == 15)
            {
                StartCoroutine("Do_15");
            }
            else if (kolkukazov == 16)
            {
                StartCoroutine("Do_16");
            }
            else if (kolkukazov == 17)
            {
                StartCoroutine("Do_17");
            }
            else if (kolkukazov == 18)
            {
                StartCoroutine("Do_18");
            }
            else if (kolkukazov == 19)
            {
                StartCoroutine("Do_19");
            }
            else if (kolkukazov == 20)
            {
                StartCoroutine("Do_20");
            }
            else if (kolkukazov == 21)
            {
                StartCoroutine("Do_21");
            }
            else if (kolkukazov == 22)
            {
                StartCoroutine("Do_22");
            }
            else if (kolkukazov == 23)
            {
                StartCoroutine("Do_23");
            }
            else if (kolkukazov == 24)
            {
                StartCoroutine("Do_24");
            }
            else if (kolkukazov == 25 && Dokje < skriptaTerminal.commandListZelva.Count)
            {
                StartCoroutine("Do_25");
            }
            else if (kolkukazov == 25 && Dokje == skriptaTerminal.commandListZelva.Count)
            {
                StartCoroutine("Do_26");
            }

        }
    }


    /// <summary>
    /// Nothing moves: napaka_zelva shows for 3 s, then input reopens.
    /// </summary>
    IEnumerator DoNic()
    {
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        PritisnjenGumb = false;

        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Do_1 to Do_24 replay the first k entries in order, then show napaka_zelva for 3 s, clear
    /// PritisnjenGumb and reopen Tocke.CanDragUkaz. Each coroutine repeats the previous one's steps
    /// and adds one. Do_1 takes 4.2 s: one 1.2 s step plus 3 s.
    /// </summary>
    IEnumerator Do_1()
    {
        PrviD = false;
        // 10 brings DesnoHojaPunca to the front for the opening segment.
        DesnoHojarend.sortingOrder = 10;
        // Each HodiDesno = true is followed by a 1.2 s wait before the next step. This class sets
        // HodiDesno true again for later steps without ever setting it false.
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        Napakarend.sortingOrder = 30;
        // At 30, napaka_zelva sits above the replay sprites, which are at 10 here.
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        PritisnjenGumb = false;

        // Reopening the gate lets the next press start a new scan. Every failed replay ends with
        // this assignment.
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Two HodiDesno steps; input reopens after 5.4 s.
    /// </summary>
    IEnumerator Do_2()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        PritisnjenGumb = false;


        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// All three opening HodiDesno steps; 6.6 s in total.
    /// </summary>
    IEnumerator Do_3()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        PritisnjenGumb = false;

        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds entry 3, which moves nothing. It only swaps the front sprite from DesnoHojaPunca to
    /// PuncaGorHoja and waits 0.5 s, and PrviGor is left true. Input reopens after 7.2 s.
    /// </summary>
    IEnumerator Do_4()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        DesnoHojarend.sortingOrder = 0;
        // Gorrend at 5 with DesnoHojarend at 0 puts PuncaGorHoja in front.
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3.0f);
        PritisnjenGumb = false;
        Napakarend.sortingOrder = 0;
        // After napaka_zelva drops, 0.1 s passes before DesnoHojaPunca goes back in front at 5 and
        // PuncaGorHoja drops to 0. Each later failed replay ends on this same layout.
        yield return new WaitForSeconds(0.1f);
        Gorrend.sortingOrder = 0;
        DesnoHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds entry 4, the first ZelvaGor step, followed by a 3 s wait. ZelvaGor is still true when
    /// the coroutine ends.
    /// </summary>
    IEnumerator Do_5()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        // From Do_5 on, PrviGor is cleared when the PuncaGorHoja segment starts.
        PrviGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        DesnoHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }


    /// <summary>
    /// Adds entry 5, the second ZelvaGor step.
    /// </summary>
    IEnumerator Do_6()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        PrviGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        // ZelvaGor is set false for 0.1 s before the next true, so the second step begins from a
        // fresh change from false to true. HodiDesno and HodiLevo get no such reset between their
        // steps.
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        DesnoHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds entry 6, the swap from PuncaGorHoja back to DesnoHojaPunca, with 0.5 s before
    /// napaka_zelva appears.
    /// </summary>
    IEnumerator Do_7()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        PrviGor = false;
        // DrugiD goes true at the first swap to PuncaGorHoja, in Do_7 and later only.
        DrugiD = true;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);

        // DrugiD drops at the swap back, so it is true only across the PuncaGorHoja segment that
        // holds entries 4 and 5.
        DrugiD = false;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        DesnoHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds entry 7, a HodiDesno step after the swap back.
    /// </summary>
    IEnumerator Do_8()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        PrviGor = false;
        DrugiD = true;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);

        DrugiD = false;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        DesnoHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }


    /// <summary>
    /// Adds entry 8, the second HodiDesno step of the second DesnoHojaPunca segment.
    /// </summary>
    IEnumerator Do_9()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        PrviGor = false;
        DrugiD = true;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);

        DrugiD = false;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        DesnoHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds entry 9 as skriptaDesno.Skok = true, followed by a 2 s wait instead of the 1.2 s used
    /// for walk steps. Input reopens after 18.2 s: 15.1 s of steps, 3 s of napaka_zelva and 0.1 s.
    /// </summary>
    IEnumerator Do_10()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        PrviGor = false;
        DrugiD = true;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);

        DrugiD = false;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.Skok = true;
        yield return new WaitForSeconds(2f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        DesnoHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds entry 10, the swap back to PuncaGorHoja, this time with Gorrend at 10 rather than 5.
    /// </summary>
    IEnumerator Do_11()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        PrviGor = false;
        DrugiD = true;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        DrugiD = false;
        // DrugiGor is true across the second DesnoHojaPunca segment, which holds entries 7 to 9,
        // and drops at the swap to PuncaGorHoja.
        DrugiGor = true;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.Skok = true;
        yield return new WaitForSeconds(2f);

        DrugiGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3f);
        Napakarend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        DesnoHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds entry 11, a ZelvaGor step in the second PuncaGorHoja segment.
    /// </summary>
    IEnumerator Do_12()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        PrviGor = false;
        DrugiD = true;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        DrugiD = false;
        DrugiGor = true;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.Skok = true;
        yield return new WaitForSeconds(2f);

        DrugiGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        DesnoHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds entry 12, the second ZelvaGor step, with the same false, 0.1 s, true sequence between
    /// the two.
    /// </summary>
    IEnumerator Do_13()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        PrviGor = false;
        DrugiD = true;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        DrugiD = false;
        DrugiGor = true;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.Skok = true;
        yield return new WaitForSeconds(2f);

        DrugiGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        DesnoHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds entry 13, the swap from PuncaGorHoja to puncaLevo, with LevoHojarend at 10. PrviL is
    /// cleared at this swap. From here the cleanup also returns LevoHojarend to 0.
    /// </summary>
    IEnumerator Do_14()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        PrviGor = false;
        DrugiD = true;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        DrugiD = false;
        DrugiGor = true;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.Skok = true;
        yield return new WaitForSeconds(2f);

        DrugiGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        PrviL = false;
        LevoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        DesnoHojarend.sortingOrder = 5;
        LevoHojarend.sortingOrder = 0;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds entry 14, the first skriptaLevo.HodiLevo step, followed by a 1.2 s wait.
    /// </summary>
    IEnumerator Do_15()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        PrviGor = false;
        DrugiD = true;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        DrugiD = false;
        DrugiGor = true;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.Skok = true;
        yield return new WaitForSeconds(2f);

        DrugiGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        PrviL = false;
        LevoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        LevoHojarend.sortingOrder = 0;
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        DesnoHojarend.sortingOrder = 5;
        LevoHojarend.sortingOrder = 0;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds entry 15, a second HodiLevo step, set true again without a reset.
    /// </summary>
    IEnumerator Do_16()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        PrviGor = false;
        DrugiD = true;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        DrugiD = false;
        DrugiGor = true;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.Skok = true;
        yield return new WaitForSeconds(2f);

        DrugiGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        PrviL = false;
        LevoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        LevoHojarend.sortingOrder = 0;
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        DesnoHojarend.sortingOrder = 5;
        LevoHojarend.sortingOrder = 0;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds entry 16, the swap from puncaLevo back to PuncaGorHoja.
    /// </summary>
    IEnumerator Do_17()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        PrviGor = false;
        DrugiD = true;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        DrugiD = false;
        DrugiGor = true;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.Skok = true;
        yield return new WaitForSeconds(2f);

        DrugiGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        PrviL = false;
        LevoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        // From Do_17 on, TretjiGor is raised as the puncaLevo segment starts and lowered at the
        // swap that ends it.
        TretjiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        TretjiGor = false;
        LevoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        LevoHojarend.sortingOrder = 0;
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        DesnoHojarend.sortingOrder = 5;
        LevoHojarend.sortingOrder = 0;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds entry 17, a ZelvaGor step in the third PuncaGorHoja segment; here Gorrend goes to 20.
    /// </summary>
    IEnumerator Do_18()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        PrviGor = false;
        DrugiD = true;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        DrugiD = false;
        DrugiGor = true;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.Skok = true;
        yield return new WaitForSeconds(2f);

        DrugiGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        PrviL = false;
        LevoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        TretjiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        TretjiGor = false;
        LevoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 20;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        LevoHojarend.sortingOrder = 0;
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        DesnoHojarend.sortingOrder = 5;
        LevoHojarend.sortingOrder = 0;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds entry 18, the second ZelvaGor step of the third PuncaGorHoja segment.
    /// </summary>
    IEnumerator Do_19()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        PrviGor = false;
        DrugiD = true;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        DrugiD = false;
        DrugiGor = true;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.Skok = true;
        yield return new WaitForSeconds(2f);

        DrugiGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        PrviL = false;
        LevoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        TretjiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        TretjiGor = false;
        LevoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        Napakarend.sortingOrder = 9;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        LevoHojarend.sortingOrder = 0;
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        DesnoHojarend.sortingOrder = 5;
        LevoHojarend.sortingOrder = 0;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds entry 19, the swap from PuncaGorHoja to DesnoHojaPunca.
    /// </summary>
    IEnumerator Do_20()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        PrviGor = false;
        DrugiD = true;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        DrugiD = false;
        DrugiGor = true;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.Skok = true;
        yield return new WaitForSeconds(2f);

        DrugiGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        PrviL = false;
        LevoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        TretjiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        TretjiGor = false;
        LevoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        // TretjiD is true across the third PuncaGorHoja segment, which holds entries 17 and 18,
        // and drops at the swap to DesnoHojaPunca.
        TretjiD = true;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        TretjiD = false;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Napakarend.sortingOrder = 9;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        LevoHojarend.sortingOrder = 0;
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        DesnoHojarend.sortingOrder = 5;
        LevoHojarend.sortingOrder = 0;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds entry 20, a single HodiDesno step.
    /// </summary>
    IEnumerator Do_21()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        PrviGor = false;
        DrugiD = true;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        DrugiD = false;
        DrugiGor = true;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.Skok = true;
        yield return new WaitForSeconds(2f);

        DrugiGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        PrviL = false;
        LevoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        TretjiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        TretjiGor = false;
        LevoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        TretjiD = true;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        TretjiD = false;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        Napakarend.sortingOrder = 9;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        LevoHojarend.sortingOrder = 0;
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        DesnoHojarend.sortingOrder = 5;
        LevoHojarend.sortingOrder = 0;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds entry 21, the swap to PuncaGorHoja for the last segment.
    /// </summary>
    IEnumerator Do_22()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        PrviGor = false;
        DrugiD = true;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        DrugiD = false;
        DrugiGor = true;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.Skok = true;
        yield return new WaitForSeconds(2f);

        DrugiGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        PrviL = false;
        LevoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        TretjiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        TretjiGor = false;
        LevoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        TretjiD = true;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        TretjiD = false;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        // CetrtiGor is true only across the one-step DesnoHojaPunca segment of entry 20.
        CetrtiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        CetrtiGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        Napakarend.sortingOrder = 9;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        LevoHojarend.sortingOrder = 0;
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        DesnoHojarend.sortingOrder = 5;
        LevoHojarend.sortingOrder = 0;


        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds entry 22, a ZelvaGor step in the last PuncaGorHoja segment.
    /// </summary>
    IEnumerator Do_23()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        PrviGor = false;
        DrugiD = true;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        DrugiD = false;
        DrugiGor = true;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.Skok = true;
        yield return new WaitForSeconds(2f);

        DrugiGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        PrviL = false;
        LevoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        TretjiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        TretjiGor = false;
        LevoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        TretjiD = true;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        TretjiD = false;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        CetrtiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        CetrtiGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        Napakarend.sortingOrder = 9;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        LevoHojarend.sortingOrder = 0;
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        DesnoHojarend.sortingOrder = 5;
        LevoHojarend.sortingOrder = 0;


        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds entry 23, the second ZelvaGor step; only entry 24 is left after this. Input reopens
    /// after 42.6 s: 39.5 s of steps, 3 s of napaka_zelva and 0.1 s.
    /// </summary>
    IEnumerator Do_24()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        PrviGor = false;
        DrugiD = true;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        DrugiD = false;
        DrugiGor = true;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.Skok = true;
        yield return new WaitForSeconds(2f);

        DrugiGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        PrviL = false;
        LevoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        TretjiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        TretjiGor = false;
        LevoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        TretjiD = true;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        TretjiD = false;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        CetrtiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        CetrtiGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        Napakarend.sortingOrder = 9;
        yield return new WaitForSeconds(3.0f);
        Napakarend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        LevoHojarend.sortingOrder = 0;
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        DesnoHojarend.sortingOrder = 5;
        LevoHojarend.sortingOrder = 0;


        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Runs when all 25 entries matched but commands remain after them. It plays every step,
    /// including entry 24 as skriptaGor.Pocep. It then shows predolg instead of napaka_zelva,
    /// undoes the ZelvaN/ZelvaP swap and Pocep, and reopens input after 49.0 s in all.
    /// </summary>
    IEnumerator Do_25()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        PrviGor = false;
        DrugiD = true;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        DrugiD = false;
        DrugiGor = true;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.Skok = true;
        yield return new WaitForSeconds(2f);

        DrugiGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        PrviL = false;
        LevoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        TretjiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        TretjiGor = false;
        LevoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        TretjiD = true;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        TretjiD = false;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        CetrtiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        CetrtiGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        // Entry 24. Pocep goes true, and 0.4 s later ZelvaN and ZelvaP trade sortingOrder.
        skriptaGor.Pocep = true;
        yield return new WaitForSeconds(0.4f);
        NarobeZrend.sortingOrder = 0;
        ProuZrend.sortingOrder = 5;
        yield return new WaitForSeconds(1f);
        // predolg rises 1 s after the swap and stays for 8 s.
        predolgrend.sortingOrder = 5;
        yield return new WaitForSeconds(8f);
        // Pocep goes back to false and ZelvaN returns to the front, so a later replay starts from
        // the earlier layout.
        skriptaGor.Pocep = false;
        predolgrend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        LevoHojarend.sortingOrder = 0;
        PritisnjenGumb = false;
        NarobeZrend.sortingOrder = 5;
        ProuZrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        DesnoHojarend.sortingOrder = 5;
        LevoHojarend.sortingOrder = 0;
        Tocke.CanDragUkaz = true;
    }


    /// <summary>
    /// Runs only for an exact match: all 25 entries and no commands after them. Its steps match
    /// Do_25 through the ZelvaN/ZelvaP swap, 40.0 s of waits in all. It then shows hvala_zelva
    /// instead of predolg, leaves PritisnjenGumb and Pocep true, and hands control to Update.
    /// </summary>
    IEnumerator Do_26()
    {
        PrviD = false;
        DesnoHojarend.sortingOrder = 10;
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);

        PrviGor = false;
        DrugiD = true;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        DrugiD = false;
        DrugiGor = true;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        skriptaDesno.Skok = true;
        yield return new WaitForSeconds(2f);

        DrugiGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);


        PrviL = false;
        LevoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        TretjiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1.2f);
        TretjiGor = false;
        LevoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        TretjiD = true;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        TretjiD = false;
        DesnoHojarend.sortingOrder = 10;
        Gorrend.sortingOrder = 0;
        CetrtiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiDesno = true;
        yield return new WaitForSeconds(1.2f);
        CetrtiGor = false;
        DesnoHojarend.sortingOrder = 0;
        Gorrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        skriptaGor.ZelvaGor = false;
        yield return new WaitForSeconds(0.1f);
        skriptaGor.ZelvaGor = true;
        yield return new WaitForSeconds(3f);
        // On this path Pocep is not set back to false.
        skriptaGor.Pocep = true;
        yield return new WaitForSeconds(0.4f);
        NarobeZrend.sortingOrder = 0;
        ProuZrend.sortingOrder = 5;
        yield return new WaitForSeconds(0.1f);

        // hvala_zelva goes to 5 here; the medal coroutine that Update starts raises it to 20.
        HvalaZrend.sortingOrder = 5;
        // Input stays shut while the medal shows; the next scene's Start opens it again.
        Tocke.CanDragUkaz = false;
        // Update sees this on its next frame, clears it and starts one medal coroutine chosen by
        // the hint count. About 5.5 s later (7.5 s for Zelena) a scene loads.
        alijekonc = true;
    }

}
