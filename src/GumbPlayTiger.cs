/*
 * Checks a player's command list against a fixed 30-step tiger route and replays as much of the
 * route as matched. A click runs OnMouseDown, which reads the GameObjects in
 * TerminalHandlerTiger's commandListTiger, expands each one by name into single route steps,
 * counts the matching leading steps in kolkukazov and the commands used up in Dokje, then starts
 * the one coroutine named for that count. Each Do_ coroutine drives the scripts on PuncaHodiLevo,
 * PuncaHodiLevo's siblings PuncaHodiDol and puncaGor by setting their public flags, and swaps
 * sprites by changing sortingOrder. Most of them end on the napaka_tiger sprite and reopen input
 * through the static Tocke.CanDragUkaz. An exact, complete route ends in Do_31, which sets
 * alijekonc so that Update picks a medal from the hint count and loads another scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Every reference below is filled in Start through GameObject.Find, so each named object must
/// exist in the scene when this component starts. OnMouseDown is a Unity message that only reaches
/// an object with a collider, so this GameObject needs one for the button to react to clicks.
/// </summary>
public class GumbPlayTiger : MonoBehaviour
{
    /// <summary>
    /// Expected route of 30 step names, built in Start. Any list assigned in the Inspector is
    /// replaced there by a new one. Index k holds the value that the (k+1)th expanded player step
    /// must equal for the match to go on.
    /// </summary>
    public List<string> pravilniUkazi;
    /// <summary>
    /// Player commands expanded to single steps, replaced with a new list on each accepted click.
    /// Entries are appended before they are compared, so after a mismatch the list holds the whole
    /// failing block past kolkukazov: one entry for a single step, two for tiger2 and five for
    /// tiger3.
    /// </summary>
    public List<string> pretvorjeniUkazi;
    /// <summary>
    /// Object named PuncaHodiLevo. The same name is looked up again for LevoinPocepref, so the
    /// walking script and its sprite both come from a Find by this name.
    /// </summary>
    private GameObject LevoinPocepRef;
    /// <summary>
    /// The coroutines set HodiLevo = true once per horizontal step, with 1 s before the next write.
    /// For each tiger7 step they set Pocep = true and then clear it 0.7 s later.
    /// </summary>
    private TigerLevoHoja skriptaLevo;
    private GameObject DolRef;
    /// <summary>
    /// Script on PuncaHodiDol. HojaDol = true is written once per downward step while the Dol
    /// sprite is in front, with 1.5 s between writes.
    /// </summary>
    private TigerHodiDol skriptaDol;
    private GameObject GorRef;
    /// <summary>
    /// Script on puncaGor. startMovingGorT = true is written once per upward step while the Gor
    /// sprite is at order 30, with 1.5 s between writes.
    /// </summary>
    private HojaGorTiger skriptaGor;
    private GameObject NamigiRef;
    /// <summary>
    /// Only st_namigov is read, in Update, to choose the medal after the route is finished.
    /// </summary>
    private NamigTiger skriptaNamigi;
    /// <summary>
    /// Renderer of PuncaHodiLevo. The coroutines hold it at 10, or at 30 after the switch at index
    /// 22, during horizontal steps. They drop it to 0 while the Dol or Gor sprite is in front and
    /// leave it at 10 when they finish.
    /// </summary>
    private SpriteRenderer LevoinPoceprend;
    private GameObject LevoinPocepref;
    /// <summary>
    /// The three kost sprites rest at order 5. The route's first, second and third tiger7 steps
    /// (indices 3, 17 and 25) drop kost1, kost2 and kost3 to order 0 during the crouch. Higher
    /// sortingOrder draws above lower within a sorting layer.
    /// </summary>
    private SpriteRenderer kost1rend;
    private GameObject kost1ref;
    private SpriteRenderer kost2rend;
    private GameObject kost2ref;
    private SpriteRenderer kost3rend;
    private GameObject kost3ref;
    /// <summary>
    /// Dol sprite. It is raised to 10 by the tiger5 steps at indices 4 and 11, and dropped back to
    /// 0 by the tiger4 steps that follow them at indices 8 and 14.
    /// </summary>
    private SpriteRenderer Dolrend;
    private GameObject Dolref;
    /// <summary>
    /// Gor sprite. It is raised to 30 by the tiger4 steps at indices 18 and 26, and dropped to 0 by
    /// the tiger5 at index 22 and by each coroutine's closing reset.
    /// </summary>
    private SpriteRenderer Gorrend;
    private GameObject Gorref;
    /// <summary>
    /// korito and meso trade places only for the last route step, the tiger6 at index 29: korito
    /// drops to 0 and meso rises to 20. Do_30 swaps them back. Do_31 leaves them swapped because a
    /// scene load follows.
    /// </summary>
    private SpriteRenderer koritorend;
    private GameObject koritoref;
    private SpriteRenderer mesorend;
    private GameObject mesoref;
    /// <summary>
    /// Found by the same name, hvala_tiger, as Hvalarend. Do_31 raises it through this field and
    /// the medal coroutines use the other field.
    /// </summary>
    private SpriteRenderer hvalarend;
    private GameObject hvalaref;
    /// <summary>
    /// Shown at order 50 for 5 s by Do_30, when all 30 steps matched but the command list held more
    /// than the route needed.
    /// </summary>
    private SpriteRenderer predolgrend;
    private GameObject predolgref;
    /// <summary>
    /// PrviL through DrugiGor are public phase flags. Start and every accepted click set PrviL,
    /// PrviDol and PrviGor true and the other five false. The Do_ coroutines raise and clear them
    /// as each phase of the route begins and ends. Not every coroutine puts them back, so the next
    /// click's reset is what returns them to this pattern.
    /// </summary>
    public bool PrviL;
    public bool DrugiL;
    public bool TretjiL;
    public bool CetrtiL;
    /// <summary>
    /// PrviDol is cleared at the first switch to the Dol sprite and DrugiDol is up between the
    /// index 8 switch back and the index 11 switch.
    /// </summary>
    public bool PrviDol;
    public bool DrugiDol;
    /// <summary>
    /// PrviGor is cleared when the Gor sprite first comes forward and DrugiGor is up between the
    /// index 22 and index 26 switches.
    /// </summary>
    public bool PrviGor;
    public bool DrugiGor;
    /// <summary>
    /// True from an accepted click until the running coroutine clears it, shortly before input
    /// reopens. Do_31 never clears it, because a scene load follows.
    /// </summary>
    public bool PritisnjenGumb;
    /// <summary>
    /// Error sprite. DoNic and Do_1 to Do_29 hold it at order 30 for 3 s and then return it to 0.
    /// </summary>
    private SpriteRenderer Napakarend;
    private GameObject Napakaref;
    /// <summary>
    /// Commands consumed: the index plus one of the last command whose steps all matched. It is
    /// compared with the command list's Count to tell a finished route (Do_31) from one with
    /// commands left over (Do_30).
    /// </summary>
    int Dokje;
    /// <summary>
    /// Route steps matched so far, from 0 to 30. It is the index of the next check in both lists
    /// and it also picks which coroutine runs.
    /// </summary>
    int kolkukazov;
    /// <summary>
    /// Keeps the scan's while loop going. Each way out of the inner for loop sets it false.
    /// </summary>
    bool alijeprou;
    /// <summary>
    /// Set only at the end of Do_31. Update clears it as it hands out the medal.
    /// </summary>
    bool alijekonc = false;
    /// <summary>
    /// Object terminaltiger. Its TerminalHandlerTiger supplies commandListTiger, whose items are
    /// told apart here only by GameObject name.
    /// </summary>
    private GameObject TerminalRef;
    TerminalHandlerTiger skriptaTerminal;
    /// <summary>
    /// Medal sprites, each raised to 300 by its own coroutine after the thanks sprite. Zelena is
    /// found by namig_to_much and is shown instead of a medal when seven or more hints were used.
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
    /// Found by hvala_tiger, like hvalaref. It is raised to 200 for the 2.5 s before a medal shows.
    /// </summary>
    private SpriteRenderer Hvalarend;
    private GameObject Hvalaref;

    // Start is called before the first frame update

    private void Start()
    {
        // GameObject.Find returns only active objects and gives null when no object matches. Each
        // named object must therefore be active here, or the GetComponent call that follows
        // throws.
        Zlataref = GameObject.Find("tock_tigr1_zlat");
        Zlatarend = Zlataref.GetComponent<SpriteRenderer>();
        Srebrnaref = GameObject.Find("tock_tigr1_sreb");
        Srebrnarend = Srebrnaref.GetComponent<SpriteRenderer>();
        Bronastaref = GameObject.Find("tock_tigr1_bron");
        Bronastarend = Bronastaref.GetComponent<SpriteRenderer>();
        Zelenaref = GameObject.Find("namig_to_much");
        Zelenarend = Zelenaref.GetComponent<SpriteRenderer>();
        Hvalaref = GameObject.Find("hvala_tiger");
        Hvalarend = Hvalaref.GetComponent<SpriteRenderer>();

        // Only the reference is kept. commandListTiger is read afresh on every click, so changes
        // made to the list between clicks are seen.
        TerminalRef = GameObject.Find("terminaltiger");
        skriptaTerminal = TerminalRef.GetComponent<TerminalHandlerTiger>();

        // Script references for the three movers and the hint counter. The coroutines only write
        // the movers' public fields and never call their methods.
        LevoinPocepRef = GameObject.Find("PuncaHodiLevo");
        skriptaLevo = LevoinPocepRef.GetComponent<TigerLevoHoja>();
        DolRef = GameObject.Find("PuncaHodiDol");
        skriptaDol = DolRef.GetComponent<TigerHodiDol>();
        GorRef = GameObject.Find("puncaGor");
        skriptaGor = GorRef.GetComponent<HojaGorTiger>();
        NamigiRef = GameObject.Find("NamigiTiger");
        skriptaNamigi = NamigiRef.GetComponent<NamigTiger>();



        // The movers are looked up a second time by the same names to get their SpriteRenderers,
        // so sprite and script come from the same Find query.
        LevoinPocepref = GameObject.Find("PuncaHodiLevo");
        LevoinPoceprend = LevoinPocepref.GetComponent<SpriteRenderer>();
        kost1ref = GameObject.Find("kost1");
        kost1rend = kost1ref.GetComponent<SpriteRenderer>();
        kost2ref = GameObject.Find("kost2");
        kost2rend = kost2ref.GetComponent<SpriteRenderer>();
        kost3ref = GameObject.Find("kost3");
        kost3rend = kost3ref.GetComponent<SpriteRenderer>();
        mesoref = GameObject.Find("meso");
        mesorend = mesoref.GetComponent<SpriteRenderer>();
        koritoref = GameObject.Find("korito");
        koritorend = koritoref.GetComponent<SpriteRenderer>();
        Dolref = GameObject.Find("PuncaHodiDol");
        Dolrend = Dolref.GetComponent<SpriteRenderer>();
        Gorref = GameObject.Find("puncaGor");
        Gorrend = Gorref.GetComponent<SpriteRenderer>();
        // Error and end-state sprites. hvala_tiger is fetched here as hvalaref and was fetched
        // earlier as Hvalaref.
        Napakaref = GameObject.Find("napaka_tiger");
        Napakarend = Napakaref.GetComponent<SpriteRenderer>();
        hvalaref = GameObject.Find("hvala_tiger");
        hvalarend = hvalaref.GetComponent<SpriteRenderer>();
        predolgref = GameObject.Find("predolg");
        predolgrend = predolgref.GetComponent<SpriteRenderer>();

        // Same starting pattern that OnMouseDown writes before each scan. PritisnjenGumb starts
        // false here and only a click sets it true.
        PrviL = true;
        DrugiL = false;
        TretjiL = false;
        CetrtiL = false;
        PrviDol = true;
        DrugiDol = false;
        PrviGor = true;
        DrugiGor = false;
        PritisnjenGumb = false;

        alijekonc = false;
        // OnMouseDown resets these counters again, so the values set here matter only until the
        // first click.
        Dokje = 0;
        kolkukazov = 0;
        alijeprou = true;

        // In this route the runs of tiger1 are at most three long (indices 0-2, 5-7 and 19-21, the
        // rest pairs). A tiger2 block fits any run, but a tiger3 block needs five tiger1 in a row
        // and fails wherever it is placed.
        pravilniUkazi = new List<string>();
        // Indices 0-2 are three horizontal steps. A single tiger1 plus a tiger2, in either order,
        // also covers them, because tiger2 expands to two tiger1.
        pravilniUkazi.Add("tiger1");
        pravilniUkazi.Add("tiger1");
        pravilniUkazi.Add("tiger1");
        // Index 3, the first tiger7: replayed in Do_4 as a crouch that drops kost1.
        pravilniUkazi.Add("tiger7");
        // Index 4, tiger5: replayed in Do_5 as the switch from the PuncaHodiLevo sprite to the Dol
        // sprite.
        pravilniUkazi.Add("tiger5");
        pravilniUkazi.Add("tiger1");
        pravilniUkazi.Add("tiger1");
        pravilniUkazi.Add("tiger1");
        // Index 8, tiger4: replayed in Do_9 as the switch from the Dol sprite back to
        // PuncaHodiLevo.
        pravilniUkazi.Add("tiger4");
        pravilniUkazi.Add("tiger1");
        pravilniUkazi.Add("tiger1");
        // Index 11, tiger5: the second switch to the Dol sprite, replayed in Do_12.
        pravilniUkazi.Add("tiger5");
        pravilniUkazi.Add("tiger1");
        pravilniUkazi.Add("tiger1");
        // Index 14, tiger4: the switch back to PuncaHodiLevo, replayed in Do_15.
        pravilniUkazi.Add("tiger4");
        pravilniUkazi.Add("tiger1");
        pravilniUkazi.Add("tiger1");
        // Index 17, the second tiger7: a crouch that drops kost2, replayed in Do_18.
        pravilniUkazi.Add("tiger7");
        // Index 18, tiger4: this time a switch to the Gor sprite, replayed in Do_19. A step name
        // therefore does not fix which sprite comes forward; its place in the route does.
        pravilniUkazi.Add("tiger4");
        pravilniUkazi.Add("tiger1");
        pravilniUkazi.Add("tiger1");
        pravilniUkazi.Add("tiger1");
        // Index 22, tiger5: the switch from the Gor sprite back to PuncaHodiLevo at order 30,
        // replayed in Do_23.
        pravilniUkazi.Add("tiger5");
        pravilniUkazi.Add("tiger1");
        pravilniUkazi.Add("tiger1");
        // Index 25, the third tiger7: a crouch that drops kost3, replayed in Do_26.
        pravilniUkazi.Add("tiger7");
        // Index 26, tiger4: back to the Gor sprite, replayed in Do_27.
        pravilniUkazi.Add("tiger4");
        pravilniUkazi.Add("tiger1");
        pravilniUkazi.Add("tiger1");
        // Index 29, tiger6: the route's only tiger6 and its last step. Matching it gives
        // kolkukazov 30, which leads to Do_30 or Do_31.
        pravilniUkazi.Add("tiger6");


        // Empty until the first click, which replaces it.
        pretvorjeniUkazi = new List<string>();
        // Opens input for this scene. OnMouseDown ignores clicks until this static flag is true.
        Tocke.CanDragUkaz = true;
    }

    // Update is called once per frame
    void Update()
    {
        // Only Do_31 sets alijekonc, so the medal is only ever chosen after an exact, complete
        // route. It is cleared at once, so one medal coroutine starts.
        if (alijekonc == true)
        {
            alijekonc = false;
            // Medals by hint count. Zero or one hint gives gold and 3 points. For example, 2 hints
            // fails this test and passes the next one, giving silver.
            if (skriptaNamigi.st_namigov <= 1)
            {
                Tocke.PointsTiger = 3;
                StartCoroutine("Zlata");
            }
            else if (skriptaNamigi.st_namigov <= 3 && skriptaNamigi.st_namigov > 1)
            {
                Tocke.PointsTiger = 2;
                StartCoroutine("Srebrna");
            }
            else if (skriptaNamigi.st_namigov <= 6 && skriptaNamigi.st_namigov > 3)
            {
                Tocke.PointsTiger = 1;
                StartCoroutine("Bronasta");
            }
            else if (skriptaNamigi.st_namigov >= 7)
            {
                StartCoroutine("Zelena");
            }
        }
    }

    /// <summary>
    /// Runs when this object's collider is clicked. All checking is done within this one call: the
    /// command list is expanded, matched against the route and turned into a count, and only the
    /// replay of that count is spread over time by a coroutine.
    /// </summary>
    private void OnMouseDown()
    {
        // While a coroutine is running the flag is false, so clicks made during a replay or an
        // error display are ignored.
        if (Tocke.CanDragUkaz == true)
        {
            // Closed before any other work. It is reopened only at the very end of each Do_
            // coroutine or DoNic; after Do_31 the next scene's Start reopens it.
            Tocke.CanDragUkaz = false;

            // Phase flags go back to the start pattern, because the previous coroutine may have
            // left some of them changed.
            PrviL = true;
            DrugiL = false;
            TretjiL = false;
            CetrtiL = false;
            PrviDol = true;
            DrugiDol = false;
            PrviGor = true;
            DrugiGor = false;
            // Stays true until the coroutine started below clears it near its end.
            PritisnjenGumb = true;

            // Resting order for all three kost sprites, the same value each Do_ coroutine restores
            // at its end.
            kost1rend.sortingOrder = 5;
            kost2rend.sortingOrder = 5;
            kost3rend.sortingOrder = 5;
            // New counters and a new expanded list for this scan, so nothing from an earlier click
            // carries over.
            Dokje = 0;
            kolkukazov = 0;
            alijeprou = true;
            pretvorjeniUkazi = new List<string>();

            // Writes each command object to the Unity console before the scan; the result does not
            // depend on it.
            foreach (GameObject x in skriptaTerminal.commandListTiger)
            {
                Debug.Log(x);
            }
            // The loop body makes one pass. An empty list clears alijeprou at once, each break
            // clears it first, and the pass over the last command clears it at the end of the for
            // loop.
            while (alijeprou == true)
            {
                // With an empty list the for loop below does not run, kolkukazov stays 0 and DoNic
                // follows.
                if (skriptaTerminal.commandListTiger.Count == 0)
                {
                    alijeprou = false;
                }
                // Commands are taken in list order. Each known name expands to one or more steps.
                // A block counts only if the route has room for all of its steps and each one
                // equals the route at the same index; only then does kolkukazov move past it and
                // Dokje become i + 1.
                for (var i = 0; i < skriptaTerminal.commandListTiger.Count; i++)
                {
                    // tiger1 expands to one tiger1 step.
                    if (skriptaTerminal.commandListTiger[i].name == "tiger1")
                    {
                        // Room check. The route holds 30 steps, so one more step fits while
                        // kolkukazov is 29 or less.
                        if (kolkukazov + 1 <= pravilniUkazi.Count)
                        {
                            pretvorjeniUkazi.Add("tiger1");
                            // Before the append both lists held kolkukazov entries, so the new
                            // entry sits at index kolkukazov and is compared with the route at
                            // that same index.
                            if (pretvorjeniUkazi[kolkukazov] != pravilniUkazi[kolkukazov])
                            {
                                alijeprou = false;
                                break;
                            }
                            kolkukazov = kolkukazov + 1;
                            // Dokje counts commands, not steps. After tiger2 then tiger1 both
                            // match, kolkukazov is 3 while Dokje is 2.
                            Dokje = i + 1;
                        }
                        else
                        {
                            // Running past the end of the route ends the scan, as a mismatch does.
                            // With 27 entries matched, a tiger3 needs 32 and is refused, and a
                            // tiger1 after it is not looked at, so Dokje stays below Count. Nothing
                            // is appended on a refusal, so pretvorjeniUkazi stays aligned with
                            // kolkukazov.
                            alijeprou = false;
                            break;
                        }
                    }
                    else if (skriptaTerminal.commandListTiger[i].name == "tiger2")
                    {
                        // tiger2 expands to two tiger1 steps and needs two free slots, so it is
                        // refused once kolkukazov reaches 29.
                        if (kolkukazov + 2 <= pravilniUkazi.Count)
                        {
                            // Both steps are appended before either is checked.
                            pretvorjeniUkazi.Add("tiger1");
                            pretvorjeniUkazi.Add("tiger1");
                            // A block counts only if all of its steps match. Example: after two
                            // tiger1 (kolkukazov 2), a tiger2 checks index 2, tiger1, which
                            // matches, then index 3, tiger7, which fails. kolkukazov stays 2
                            // rather than 3, and Do_2 runs.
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
                            // The counter moves by the block's full size only after every one of
                            // its checks has passed.
                            kolkukazov = kolkukazov + 2;
                            Dokje = i + 1;
                        }
                        else
                        {
                            alijeprou = false;
                            break;
                        }
                    }
                    else if (skriptaTerminal.commandListTiger[i].name == "tiger3")
                    {
                        // tiger3 expands to five tiger1 steps and needs five free slots, which
                        // means kolkukazov must be 25 or less.
                        if (kolkukazov + 5 <= pravilniUkazi.Count)
                        {
                            pretvorjeniUkazi.Add("tiger1");
                            pretvorjeniUkazi.Add("tiger1");
                            pretvorjeniUkazi.Add("tiger1");
                            pretvorjeniUkazi.Add("tiger1");
                            pretvorjeniUkazi.Add("tiger1");
                            // The five steps are checked in order, and the first mismatch stops
                            // the scan with none of them counted. Starting from kolkukazov 0,
                            // indices 0-2 match but index 3 is tiger7, so the result is 0 and
                            // DoNic runs.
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
                            kolkukazov = kolkukazov + 5;
                            Dokje = i + 1;
                        }
                        else
                        {
                            alijeprou = false;
                            break;
                        }
                    }
                    else if (skriptaTerminal.commandListTiger[i].name == "tiger4")
                    {
                        // tiger4 stands for one step of its own name and is checked like tiger1.
                        // It matches only at indices 8, 14, 18 and 26.
                        if (kolkukazov + 1 <= pravilniUkazi.Count)
                        {
                            pretvorjeniUkazi.Add("tiger4");
                            if (pretvorjeniUkazi[kolkukazov] != pravilniUkazi[kolkukazov])
                            {
                                alijeprou = false;
                                break;
                            }
                            kolkukazov = kolkukazov + 1;
                            Dokje = i + 1;
                        }
                        else
                        {
                            alijeprou = false;
                            break;
                        }
                    }
                    else if (skriptaTerminal.commandListTiger[i].name == "tiger5")
                    {
                        // tiger5 is a single step and matches only at indices 4, 11 and 22.
                        if (kolkukazov + 1 <= pravilniUkazi.Count)
                        {
                            pretvorjeniUkazi.Add("tiger5");
                            if (pretvorjeniUkazi[kolkukazov] != pravilniUkazi[kolkukazov])
                            {
                                alijeprou = false;
                                break;
                            }
                            kolkukazov = kolkukazov + 1;
                            Dokje = i + 1;
                        }
                        else
                        {
                            alijeprou = false;
                            break;
                        }
                    }
                    else if (skriptaTerminal.commandListTiger[i].name == "tiger6")
                    {
                        // tiger6 is a single step and matches only at index 29, the route's last
                        // slot.
                        if (kolkukazov + 1 <= pravilniUkazi.Count)
                        {
                            pretvorjeniUkazi.Add("tiger6");
                            if (pretvorjeniUkazi[kolkukazov] != pravilniUkazi[kolkukazov])
                            {
                                alijeprou = false;
                                break;
                            }
                            kolkukazov = kolkukazov + 1;
                            Dokje = i + 1;
                        }
                        else
                        {
                            alijeprou = false;
                            break;
                        }
                    }
                    else if (skriptaTerminal.commandListTiger[i].name == "tiger7")
                    {
                        // tiger7 is a single step and matches only at indices 3, 17 and 25.
                        if (kolkukazov + 1 <= pravilniUkazi.Count)
                        {
                            pretvorjeniUkazi.Add("tiger7");
                            if (pretvorjeniUkazi[kolkukazov] != pravilniUkazi[kolkukazov])
                            {
                                alijeprou = false;
                                break;
                            }
                            kolkukazov = kolkukazov + 1;
                            Dokje = i + 1;
                        }
                        else
                        {
                            alijeprou = false;
                            break;
                        }
                    }
                    // The scan ends after the last command. A name that matches none of the
                    // branches falls through to here: it is passed over without moving kolkukazov
                    // or Dokje and without ending the scan.
                    if (i == skriptaTerminal.commandListTiger.Count - 1)
                    {
                        alijeprou = false;
                    }
                }

            }
            // Writes a fixed label, then Dokje, then kolkukazov to the console.
            Debug.Log("kuk ukazov pa do kje");
            Debug.Log(Dokje);
            Debug.Log(kolkukazov);
            // The coroutine is chosen by kolkukazov: 0 gives DoNic, and N from 1 to 29 gives Do_N,
            // which replays the first N route steps before the error sprite. The room checks keep
            // kolkukazov at 30 or less, and Dokje never passes Count, so one branch is taken per
            // accepted click. StartCoroutine with a string finds the method by name at run time,
            // so the compiler does not catch a renamed Do_ method.
            if (kolkukazov == 0)
            {
                // Nothing matched, which includes an empty command list.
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
            else if (kolkukazov == 25)
            {
                StartCoroutine("Do_25");
            }
            else if (kolkukazov == 26)
            {
                StartCoroutine("Do_26");
            }
            else if (kolkukazov == 27)
            {
                StartCoroutine("Do_27");
            }
            else if (kolkukazov == 28)
            {
                StartCoroutine("Do_28");
            }
            else if (kolkukazov == 29)
            {
                StartCoroutine("Do_29");
            }
            else if (kolkukazov == 30 && Dokje < skriptaTerminal.commandListTiger.Count)
            {
                StartCoroutine("Do_30");
            }
            else if (kolkukazov == 30 && Dokje == skriptaTerminal.commandListTiger.Count)
            {
                StartCoroutine("Do_31");
            }
        }
    }
    /// <summary>
    /// Gold medal: the thanks sprite at order 200 for 2.5 s, then the medal at 300 for 3 s, then
    /// build index 13. Srebrna and Bronasta differ only in which medal sprite they raise.
    /// </summary>
    IEnumerator Zlata()
    {
        Hvalarend.sortingOrder = 200;
        yield return new WaitForSeconds(2.5f);
        Hvalarend.sortingOrder = 0;
        Zlatarend.sortingOrder = 300;
        yield return new WaitForSeconds(3f);
        // Loads by build index, so the scene order in the build settings decides which scene this
        // is.
        SceneManager.LoadScene(13);
    }

    /// <summary>
    /// Silver: same timing as Zlata, 5.5 s before build index 13 loads.
    /// </summary>
    IEnumerator Srebrna()
    {
        Hvalarend.sortingOrder = 200;
        yield return new WaitForSeconds(2.5f);
        Hvalarend.sortingOrder = 0;
        Srebrnarend.sortingOrder = 300;
        yield return new WaitForSeconds(3f);
        SceneManager.LoadScene(13);
    }

    /// <summary>
    /// Bronze: same timing as Zlata, 5.5 s before build index 13 loads.
    /// </summary>
    IEnumerator Bronasta()
    {
        Hvalarend.sortingOrder = 200;
        yield return new WaitForSeconds(2.5f);
        Hvalarend.sortingOrder = 0;
        Bronastarend.sortingOrder = 300;
        yield return new WaitForSeconds(3f);
        SceneManager.LoadScene(13);
    }
    /// <summary>
    /// Too many hints: the same thanks sprite, then the namig_to_much sprite for 5 s, then build
    /// index 9 after 7.5 s in all.
    /// </summary>
    IEnumerator Zelena()
    {
        Hvalarend.sortingOrder = 200;
        yield return new WaitForSeconds(2.5f);
        Hvalarend.sortingOrder = 0;
        Zelenarend.sortingOrder = 300;
        yield return new WaitForSeconds(5f);
        SceneManager.LoadScene(9);
    }
    /// <summary>
    /// Error only, with no replay: the error sprite at 30 for 3 s, then PritisnjenGumb cleared and
    /// input reopened.
    /// </summary>
    IEnumerator DoNic()
    {
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PritisnjenGumb = false;
        // Reopening input comes last here and in each Do_ coroutine, so a new click cannot start a
        // second coroutine while this one is still changing sprites and flags.
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Replays one matched step: the PuncaHodiLevo sprite is raised to 10 and HodiLevo set once.
    /// After 1 s the error sprite shows for 3 s, so input reopens after about 4 s.
    /// </summary>
    IEnumerator Do_1()
    {
        // PrviL is cleared as the replay starts. Nothing in this coroutine sets it back; the next
        // click's reset does.
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        // Each write of HodiLevo = true stands for one horizontal step, and the 1 s wait after it
        // spaces it from the next one.
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PritisnjenGumb = false;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Two horizontal steps 1 s apart, then the error sprite: about 5 s in all.
    /// </summary>
    IEnumerator Do_2()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PritisnjenGumb = false;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Three horizontal steps, indices 0-2, then the error sprite: about 6 s in all.
    /// </summary>
    IEnumerator Do_3()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PritisnjenGumb = false;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Adds the first tiger7 at index 3. Pocep is raised, kost1 drops to 0 after 0.2 s, and Pocep
    /// is cleared 0.5 s later, so the crouch takes 0.7 s.
    /// </summary>
    IEnumerator Do_4()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PritisnjenGumb = false;
        // kost1 goes back to 5 only 0.1 s after PritisnjenGumb clears and just before input
        // reopens, so it stays dropped for the whole error display.
        yield return new WaitForSeconds(0.1f);
        kost1rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Adds the tiger5 at index 4. PrviDol is cleared, the PuncaHodiLevo sprite goes to 0 and the
    /// Dol sprite to 10, and DrugiL is raised for the 0.5 s before the error sprite.
    /// </summary>
    IEnumerator Do_5()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        // Undone in reverse order: the Dol sprite goes to 0, DrugiL off and PrviL on, then after
        // 0.1 s the PuncaHodiLevo sprite returns to 10 and kost1 to 5.
        Dolrend.sortingOrder = 0;
        DrugiL = false;
        PrviL = true;
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        kost1rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Adds the first downward step at index 5: after the switch to the Dol sprite, HojaDol is set
    /// once with 1.5 s after it.
    /// </summary>
    IEnumerator Do_6()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        // Each write of HojaDol = true stands for one downward step, spaced 1.5 s from the next.
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        // The Dol sprite is dropped with the error sprite and again in the closing block. The
        // longer coroutines end with the same block, restoring more kost sprites as more of them
        // have been moved.
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Two downward steps, indices 5 and 6, 1.5 s apart.
    /// </summary>
    IEnumerator Do_7()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// All three downward steps of indices 5-7: 4.5 s of downward movement before the error sprite.
    /// </summary>
    IEnumerator Do_8()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Adds the tiger4 at index 8. DrugiL goes off, the PuncaHodiLevo sprite returns to 10 and the
    /// Dol sprite to 0, and DrugiDol is raised.
    /// </summary>
    IEnumerator Do_9()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        // DrugiDol is lowered together with the error sprite, so it is up only for the replay.
        Dolrend.sortingOrder = 0;
        DrugiDol = false;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds the horizontal step at index 9, taken after the return from the Dol sprite.
    /// </summary>
    IEnumerator Do_10()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        // Horizontal steps after the return from Dol use the same HodiLevo flag as the first
        // three.
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        DrugiDol = false;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds index 10, the second horizontal step after the return from Dol.
    /// </summary>
    IEnumerator Do_11()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        DrugiDol = false;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Adds the tiger5 at index 11. DrugiDol goes off and the Dol sprite comes back in front at 10
    /// while the PuncaHodiLevo sprite drops to 0.
    /// </summary>
    IEnumerator Do_12()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        DrugiDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds index 12, the first downward step after the second switch to Dol.
    /// </summary>
    IEnumerator Do_13()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        DrugiDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds index 13, giving both downward steps of the second Dol phase.
    /// </summary>
    IEnumerator Do_14()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        DrugiDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Adds the tiger4 at index 14. TretjiL is raised during the second Dol phase and cleared at
    /// the switch back, when the PuncaHodiLevo sprite returns to 10 and Dol goes to 0.
    /// </summary>
    IEnumerator Do_15()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        DrugiDol = false;
        // TretjiL marks the second Dol phase, from the index 11 switch to the index 14 switch.
        TretjiL = true;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        TretjiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Adds index 15, a horizontal step after the second return from Dol.
    /// </summary>
    IEnumerator Do_16()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        DrugiDol = false;
        TretjiL = true;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        TretjiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Adds index 16, the second horizontal step after the second return from Dol.
    /// </summary>
    IEnumerator Do_17()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        DrugiDol = false;
        TretjiL = true;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        TretjiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Adds the second tiger7 at index 17: the same 0.7 s crouch, but it drops kost2 instead of
    /// kost1.
    /// </summary>
    IEnumerator Do_18()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        DrugiDol = false;
        TretjiL = true;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        TretjiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost2rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        // The closing block now restores kost2 as well as kost1, because both were dropped during
        // this replay.
        kost1rend.sortingOrder = 5;
        kost2rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }


    /// <summary>
    /// Adds the tiger4 at index 18. This time it drops the PuncaHodiLevo sprite to 0, raises the
    /// Gor sprite to 30, clears PrviGor and raises CetrtiL for 0.5 s.
    /// </summary>
    IEnumerator Do_19()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        DrugiDol = false;
        TretjiL = true;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        TretjiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost2rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        LevoinPoceprend.sortingOrder = 0;
        Gorrend.sortingOrder = 30;
        PrviGor = false;
        CetrtiL = true;
        yield return new WaitForSeconds(0.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        // CetrtiL is lowered together with the error sprite. The closing block then resets all
        // three kost sprites.
        CetrtiL = false;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        kost2rend.sortingOrder = 5;
        kost3rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Adds the first upward step at index 19: after the switch to Gor, startMovingGorT is set once
    /// with 1.5 s after it.
    /// </summary>
    IEnumerator Do_20()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        DrugiDol = false;
        TretjiL = true;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        TretjiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost2rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        LevoinPoceprend.sortingOrder = 0;
        Gorrend.sortingOrder = 30;
        PrviGor = false;
        yield return new WaitForSeconds(0.5f);
        // Each write of startMovingGorT = true stands for one upward step, spaced 1.5 s from the
        // next.
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        kost2rend.sortingOrder = 5;
        kost3rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Two upward steps, indices 19 and 20.
    /// </summary>
    IEnumerator Do_21()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        DrugiDol = false;
        TretjiL = true;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        TretjiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost2rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        LevoinPoceprend.sortingOrder = 0;
        Gorrend.sortingOrder = 30;
        PrviGor = false;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        kost2rend.sortingOrder = 5;
        kost3rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// All three upward steps of indices 19-21.
    /// </summary>
    IEnumerator Do_22()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        DrugiDol = false;
        TretjiL = true;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        TretjiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost2rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        LevoinPoceprend.sortingOrder = 0;
        Gorrend.sortingOrder = 30;
        PrviGor = false;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        kost2rend.sortingOrder = 5;
        kost3rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Adds the tiger5 at index 22. The PuncaHodiLevo sprite goes to 30 and the Gor sprite to 0,
    /// CetrtiL goes off and DrugiGor on.
    /// </summary>
    IEnumerator Do_23()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        DrugiDol = false;
        TretjiL = true;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        TretjiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost2rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        LevoinPoceprend.sortingOrder = 0;
        Gorrend.sortingOrder = 30;
        PrviGor = false;
        CetrtiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        // Order 30 here, while the closing block restores this sprite to 10.
        LevoinPoceprend.sortingOrder = 30;
        Gorrend.sortingOrder = 0;
        CetrtiL = false;
        DrugiGor = true;
        yield return new WaitForSeconds(0.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        kost2rend.sortingOrder = 5;
        kost3rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Adds index 23, a horizontal step after leaving the Gor sprite.
    /// </summary>
    IEnumerator Do_24()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        DrugiDol = false;
        TretjiL = true;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        TretjiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost2rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        LevoinPoceprend.sortingOrder = 0;
        Gorrend.sortingOrder = 30;
        PrviGor = false;
        CetrtiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        LevoinPoceprend.sortingOrder = 30;
        Gorrend.sortingOrder = 0;
        CetrtiL = false;
        DrugiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        kost2rend.sortingOrder = 5;
        kost3rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Adds index 24, the second horizontal step after leaving the Gor sprite.
    /// </summary>
    IEnumerator Do_25()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        DrugiDol = false;
        TretjiL = true;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        TretjiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost2rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        LevoinPoceprend.sortingOrder = 0;
        Gorrend.sortingOrder = 30;
        PrviGor = false;
        CetrtiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        LevoinPoceprend.sortingOrder = 30;
        Gorrend.sortingOrder = 0;
        CetrtiL = false;
        DrugiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        kost2rend.sortingOrder = 5;
        kost3rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Adds the third tiger7 at index 25: a 0.7 s crouch that drops kost3.
    /// </summary>
    IEnumerator Do_26()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        DrugiDol = false;
        TretjiL = true;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        TretjiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost2rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        LevoinPoceprend.sortingOrder = 0;
        Gorrend.sortingOrder = 30;
        PrviGor = false;
        CetrtiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        LevoinPoceprend.sortingOrder = 30;
        Gorrend.sortingOrder = 0;
        CetrtiL = false;
        DrugiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost3rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        kost2rend.sortingOrder = 5;
        kost3rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Adds the tiger4 at index 26. The PuncaHodiLevo sprite goes to 0, the Gor sprite back to 30,
    /// and DrugiGor is cleared.
    /// </summary>
    IEnumerator Do_27()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        DrugiDol = false;
        TretjiL = true;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        TretjiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost2rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        LevoinPoceprend.sortingOrder = 0;
        Gorrend.sortingOrder = 30;
        PrviGor = false;
        CetrtiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        LevoinPoceprend.sortingOrder = 30;
        Gorrend.sortingOrder = 0;
        CetrtiL = false;
        DrugiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost3rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        LevoinPoceprend.sortingOrder = 0;
        Gorrend.sortingOrder = 30;
        DrugiGor = false;
        yield return new WaitForSeconds(0.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        kost2rend.sortingOrder = 5;
        kost3rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Adds index 27, the first upward step of the second Gor phase.
    /// </summary>
    IEnumerator Do_28()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        DrugiDol = false;
        TretjiL = true;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        TretjiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost2rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        LevoinPoceprend.sortingOrder = 0;
        Gorrend.sortingOrder = 30;
        PrviGor = false;
        CetrtiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        LevoinPoceprend.sortingOrder = 30;
        Gorrend.sortingOrder = 0;
        CetrtiL = false;
        DrugiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost3rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        LevoinPoceprend.sortingOrder = 0;
        Gorrend.sortingOrder = 30;
        DrugiGor = false;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        kost2rend.sortingOrder = 5;
        kost3rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Adds index 28, giving both upward steps of the second Gor phase.
    /// </summary>
    IEnumerator Do_29()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        DrugiDol = false;
        TretjiL = true;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        TretjiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost2rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        LevoinPoceprend.sortingOrder = 0;
        Gorrend.sortingOrder = 30;
        PrviGor = false;
        CetrtiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        LevoinPoceprend.sortingOrder = 30;
        Gorrend.sortingOrder = 0;
        CetrtiL = false;
        DrugiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost3rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        LevoinPoceprend.sortingOrder = 0;
        Gorrend.sortingOrder = 30;
        DrugiGor = false;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        Napakarend.sortingOrder = 30;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        Dolrend.sortingOrder = 0;
        Gorrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        PritisnjenGumb = false;
        yield return new WaitForSeconds(0.1f);
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        kost2rend.sortingOrder = 5;
        kost3rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// The full route is replayed, including the tiger6 at index 29, but commands were left over.
    /// Instead of the error sprite, predolg shows at 50 for 5 s. Then every sprite, korito and meso
    /// included, is put back before input reopens.
    /// </summary>
    IEnumerator Do_30()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        DrugiDol = false;
        TretjiL = true;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        TretjiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost2rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        LevoinPoceprend.sortingOrder = 0;
        Gorrend.sortingOrder = 30;
        PrviGor = false;
        CetrtiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        LevoinPoceprend.sortingOrder = 30;
        Gorrend.sortingOrder = 0;
        CetrtiL = false;
        DrugiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost3rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        LevoinPoceprend.sortingOrder = 0;
        Gorrend.sortingOrder = 30;
        DrugiGor = false;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        // The tiger6 step: korito drops to 0 and meso rises to 20.
        koritorend.sortingOrder = 0;
        mesorend.sortingOrder = 20;
        yield return new WaitForSeconds(0.5f);
        predolgrend.sortingOrder = 50;
        yield return new WaitForSeconds(5);
        // PrviL is set back on as the reset begins. The other phase flags are left to the next
        // click's reset.
        PrviL=true;
        Gorrend.sortingOrder = 0;
        PritisnjenGumb = false;
        // korito and meso trade back while predolg is still up. predolg itself drops 0.1 s later
        // with the other sprites.
        koritorend.sortingOrder = 20;
        mesorend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        predolgrend.sortingOrder = 0;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        kost1rend.sortingOrder = 5;
        kost2rend.sortingOrder = 5;
        kost3rend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Same replay as Do_30. The waits add up to 29.6 s before the meso swap, hvala rises at 30.1 s
    /// and the coroutine ends at 33.1 s. No sprite or flag is reset, because the medal coroutine
    /// started from Update loads another scene.
    /// </summary>
    IEnumerator Do_31()
    {
        PrviL = false;
        LevoinPoceprend.sortingOrder = 10;
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        PrviDol = false;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        DrugiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        DrugiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        DrugiDol = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        DrugiDol = false;
        TretjiL = true;
        LevoinPoceprend.sortingOrder = 0;
        Dolrend.sortingOrder = 10;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(1.5f);
        TretjiL = false;
        LevoinPoceprend.sortingOrder = 10;
        Dolrend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost2rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        LevoinPoceprend.sortingOrder = 0;
        Gorrend.sortingOrder = 30;
        PrviGor = false;
        CetrtiL = true;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        LevoinPoceprend.sortingOrder = 30;
        Gorrend.sortingOrder = 0;
        CetrtiL = false;
        DrugiGor = true;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.HodiLevo = true;
        yield return new WaitForSeconds(1f);
        skriptaLevo.Pocep = true;
        yield return new WaitForSeconds(0.2f);
        kost3rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        skriptaLevo.Pocep = false;
        LevoinPoceprend.sortingOrder = 0;
        Gorrend.sortingOrder = 30;
        DrugiGor = false;
        yield return new WaitForSeconds(0.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        skriptaGor.startMovingGorT = true;
        yield return new WaitForSeconds(1.5f);
        // The final tiger6 step; korito and meso are left in this state.
        koritorend.sortingOrder = 0;
        mesorend.sortingOrder = 20;
        yield return new WaitForSeconds(0.5f);
        // Raised through hvalarend, found by hvala_tiger. A medal coroutine raises the same name
        // again through Hvalarend to 200.
        hvalarend.sortingOrder = 30;
        yield return new WaitForSeconds(3f);
        // The button stays shut while the medal coroutines that follow show the result and then
        // load a scene; that scene's Start opens it again.
        Tocke.CanDragUkaz = false;
        alijekonc = true;
    }

}
