/*
 * Looks up a set of marker sprites and two puzzle scripts by scene-object name once at start. On
 * each click it walks the player's command blocks in order, expands each block into one or more
 * single steps and compares them one by one with the expected step list. The walk leaves two
 * counters: how many leading blocks fully matched, and how many expected steps those blocks used.
 * The counters pick one coroutine, started by its method name, which lifts one sprite's sorting
 * order for three seconds. That sprite is either a numbered position marker or a marker for the
 * next expected step. Start must run before any click, because the click handler reads the
 * renderer and script references that Start fills.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;



/// <summary>
/// This is the hint button for the tiger puzzle. A click compares the player's command blocks in
/// skriptaTerminal.commandListTiger with the solution in skripta.pravilniUkazi. It then briefly shows
/// either the position of the first wrong block or the next command the player should add.
/// </summary>
public class NamigTiger : MonoBehaviour
{
    /// <summary>
    /// Each renderer/object pair belongs to one marker sprite, and the coroutines raise and lower
    /// the renderer's sortingOrder. The object reference is used only in Start, to fetch the
    /// renderer.
    /// </summary>
    private SpriteRenderer Namig1rend;
    private GameObject Namig1ref;

    private SpriteRenderer Namig2rend;
    private GameObject Namig2ref;

    private SpriteRenderer Namig5rend;
    private GameObject Namig5ref;

    private SpriteRenderer NamigDrend;
    private GameObject NamigDref;

    private SpriteRenderer NamigLrend;
    private GameObject NamigLref;
    
    private SpriteRenderer NamigMrend;
    private GameObject NamigMref;

    private SpriteRenderer NamigKrend;
    private GameObject NamigKref;


    /// <summary>
    /// Position markers 0 through 30. Marker N is shown when the walk stops at block index N, or
    /// when Dokje is N in the 30-step case. Positions above 30 have no marker.
    /// </summary>
    private SpriteRenderer NamigDo0rend;
    private GameObject NamigDo0ref;

    private SpriteRenderer NamigDo1rend;
    private GameObject NamigDo1ref;
    private SpriteRenderer NamigDo2rend;
    private GameObject NamigDo2ref;
    private SpriteRenderer NamigDo3rend;
    private GameObject NamigDo3ref;
    private SpriteRenderer NamigDo4rend;
    private GameObject NamigDo4ref;

    private SpriteRenderer NamigDo5rend;
    private GameObject NamigDo5ref;

    private SpriteRenderer NamigDo6rend;
    private GameObject NamigDo6ref;

    private SpriteRenderer NamigDo7rend;
    private GameObject NamigDo7ref;

    private SpriteRenderer NamigDo8rend;
    private GameObject NamigDo8ref;
    private SpriteRenderer NamigDo9rend;
    private GameObject NamigDo9ref;
    private SpriteRenderer NamigDo10rend;
    private GameObject NamigDo10ref;
    private SpriteRenderer NamigDo11rend;
    private GameObject NamigDo11ref;
    private SpriteRenderer NamigDo12rend;
    private GameObject NamigDo12ref;

    private SpriteRenderer NamigDo13rend;
    private GameObject NamigDo13ref;

    private SpriteRenderer NamigDo14rend;
    private GameObject NamigDo14ref;

    private SpriteRenderer NamigDo15rend;
    private GameObject NamigDo15ref;

    private SpriteRenderer NamigDo16rend;
    private GameObject NamigDo16ref;
    private SpriteRenderer NamigDo17rend;
    private GameObject NamigDo17ref;
    private SpriteRenderer NamigDo18rend;
    private GameObject NamigDo18ref;
    private SpriteRenderer NamigDo19rend;
    private GameObject NamigDo19ref;
    private SpriteRenderer NamigDo20rend;
    private GameObject NamigDo20ref;

    private SpriteRenderer NamigDo21rend;
    private GameObject NamigDo21ref;

    private SpriteRenderer NamigDo22rend;
    private GameObject NamigDo22ref;

    private SpriteRenderer NamigDo23rend;
    private GameObject NamigDo23ref;

    private SpriteRenderer NamigDo24rend;
    private GameObject NamigDo24ref;
    private SpriteRenderer NamigDo25rend;
    private GameObject NamigDo25ref;
    private SpriteRenderer NamigDo26rend;
    private GameObject NamigDo26ref;
    private SpriteRenderer NamigDo27rend;
    private GameObject NamigDo27ref;
    private SpriteRenderer NamigDo28rend;
    private GameObject NamigDo28ref;

    private SpriteRenderer NamigDo29rend;
    private GameObject NamigDo29ref;

    private SpriteRenderer NamigDo30rend;
    private GameObject NamigDo30ref;



    /// <summary>
    /// Source of the player's block list; every click reads its commandListTiger in order and tells
    /// the blocks apart by each GameObject's name.
    /// </summary>
    private GameObject TerminalRef;
    private TerminalHandlerTiger skriptaTerminal;

    /// <summary>
    /// Holds the expected step list pravilniUkazi, which the walk indexes by step count, not by
    /// block index.
    /// </summary>
    private GameObject GumbRef;
    private GumbPlayTiger skripta;

    /// <summary>
    /// Number of leading blocks whose steps all matched. It equals the index of the first block
    /// that did not match, or the block count when every block matched.
    /// </summary>
    private int Dokje;
    /// <summary>
    /// Number of expected steps used by the matched blocks. It runs ahead of Dokje when a block
    /// expands to several steps: two matched tiger2 blocks give Dokje 2 and kolkukazov 4.
    /// </summary>
    private int kolkukazov;

    /// <summary>
    /// Keeps the outer while loop alive. Each path through one pass of the for loop clears it, so
    /// the while body runs once per click.
    /// </summary>
    private bool alijeprou;

    /// <summary>
    /// Player's blocks expanded into single steps, indexed like pravilniUkazi, so entry k is
    /// compared with expected step k. Rebuilt on each click; after a mismatch it still holds the
    /// steps appended for the failing block.
    /// </summary>
    public List<string> pretvorjeniUkazi;


    /// <summary>
    /// Running total of hint clicks, public so other scripts can read it; reset to 0 in Start and
    /// only ever increased here.
    /// </summary>
    public int st_namigov = 0;

    /// <summary>
    /// Finds every marker and both scripts by exact scene-object name. GameObject.Find returns null
    /// for a missing or inactive object, so the GetComponent call after it throws and Start stops
    /// there, leaving the later fields unset.
    /// </summary>
    void Start()
    {  
        // Markers for the next expected step: tiger1, tiger2 and tiger3 map to namig_1, namig_2
        // and namig_5, and tiger4 to tiger7 map to namig_desno, namig_levo, namig_meso and
        // namig_kost.
        Namig1ref = GameObject.Find("namig_1");
        Namig1rend = Namig1ref.GetComponent<SpriteRenderer>();


        Namig2ref = GameObject.Find("namig_2");
        Namig2rend = Namig2ref.GetComponent<SpriteRenderer>();


        Namig5ref = GameObject.Find("namig_5");
        Namig5rend = Namig5ref.GetComponent<SpriteRenderer>();


        NamigDref = GameObject.Find("namig_desno");
        NamigDrend = NamigDref.GetComponent<SpriteRenderer>();


        NamigLref = GameObject.Find("namig_levo");
        NamigLrend = NamigLref.GetComponent<SpriteRenderer>();


        NamigMref = GameObject.Find("namig_meso");
        NamigMrend = NamigMref.GetComponent<SpriteRenderer>();


        NamigKref = GameObject.Find("namig_kost");
        NamigKrend = NamigKref.GetComponent<SpriteRenderer>();


        // Position markers namig_do0 to namig_do30, one for each block index the walk can stop at.
        NamigDo0ref = GameObject.Find("namig_do0");
        NamigDo0rend = NamigDo0ref.GetComponent<SpriteRenderer>();


        NamigDo1ref = GameObject.Find("namig_do1");
        NamigDo1rend = NamigDo1ref.GetComponent<SpriteRenderer>();
        NamigDo2ref = GameObject.Find("namig_do2");
        NamigDo2rend = NamigDo2ref.GetComponent<SpriteRenderer>();
        NamigDo3ref = GameObject.Find("namig_do3");
        NamigDo3rend = NamigDo3ref.GetComponent<SpriteRenderer>();
        NamigDo4ref = GameObject.Find("namig_do4");
        NamigDo4rend = NamigDo4ref.GetComponent<SpriteRenderer>();


        NamigDo5ref = GameObject.Find("namig_do5");
        NamigDo5rend = NamigDo5ref.GetComponent<SpriteRenderer>();


        NamigDo6ref = GameObject.Find("namig_do6");
        NamigDo6rend = NamigDo6ref.GetComponent<SpriteRenderer>();


        NamigDo7ref = GameObject.Find("namig_do7");
        NamigDo7rend = NamigDo7ref.GetComponent<SpriteRenderer>();


        NamigDo8ref = GameObject.Find("namig_do8");
        NamigDo8rend = NamigDo8ref.GetComponent<SpriteRenderer>();
        
        NamigDo9ref = GameObject.Find("namig_do9");
        NamigDo9rend = NamigDo9ref.GetComponent<SpriteRenderer>();
        NamigDo10ref = GameObject.Find("namig_do10");
        NamigDo10rend = NamigDo10ref.GetComponent<SpriteRenderer>();
        NamigDo11ref = GameObject.Find("namig_do11");
        NamigDo11rend = NamigDo11ref.GetComponent<SpriteRenderer>();
        NamigDo12ref = GameObject.Find("namig_do12");
        NamigDo12rend = NamigDo12ref.GetComponent<SpriteRenderer>();


        NamigDo13ref = GameObject.Find("namig_do13");
        NamigDo13rend = NamigDo13ref.GetComponent<SpriteRenderer>();


        NamigDo14ref = GameObject.Find("namig_do14");
        NamigDo14rend = NamigDo14ref.GetComponent<SpriteRenderer>();


        NamigDo15ref = GameObject.Find("namig_do15");
        NamigDo15rend = NamigDo15ref.GetComponent<SpriteRenderer>();


        NamigDo16ref = GameObject.Find("namig_do16");
        NamigDo16rend = NamigDo16ref.GetComponent<SpriteRenderer>();
        NamigDo17ref = GameObject.Find("namig_do17");
        NamigDo17rend = NamigDo17ref.GetComponent<SpriteRenderer>();
        NamigDo18ref = GameObject.Find("namig_do18");
        NamigDo18rend = NamigDo18ref.GetComponent<SpriteRenderer>();
        NamigDo19ref = GameObject.Find("namig_do19");
        NamigDo19rend = NamigDo19ref.GetComponent<SpriteRenderer>();
        NamigDo20ref = GameObject.Find("namig_do20");
        NamigDo20rend = NamigDo20ref.GetComponent<SpriteRenderer>();


        NamigDo21ref = GameObject.Find("namig_do21");
        NamigDo21rend = NamigDo21ref.GetComponent<SpriteRenderer>();


        NamigDo22ref = GameObject.Find("namig_do22");
        NamigDo22rend = NamigDo22ref.GetComponent<SpriteRenderer>();


        NamigDo23ref = GameObject.Find("namig_do23");
        NamigDo23rend = NamigDo23ref.GetComponent<SpriteRenderer>();


        NamigDo24ref = GameObject.Find("namig_do24");
        NamigDo24rend = NamigDo24ref.GetComponent<SpriteRenderer>();
        NamigDo25ref = GameObject.Find("namig_do25");
        NamigDo25rend = NamigDo25ref.GetComponent<SpriteRenderer>();
        NamigDo26ref = GameObject.Find("namig_do26");
        NamigDo26rend = NamigDo26ref.GetComponent<SpriteRenderer>();
        NamigDo27ref = GameObject.Find("namig_do27");
        NamigDo27rend = NamigDo27ref.GetComponent<SpriteRenderer>();
        NamigDo28ref = GameObject.Find("namig_do28");
        NamigDo28rend = NamigDo28ref.GetComponent<SpriteRenderer>();


        NamigDo29ref = GameObject.Find("namig_do29");
        NamigDo29rend = NamigDo29ref.GetComponent<SpriteRenderer>();


        NamigDo30ref = GameObject.Find("namig_do30");
        NamigDo30rend = NamigDo30ref.GetComponent<SpriteRenderer>();



        // The terminal and button objects must carry these exact component types, because the
        // click handler uses both without a null check.
        TerminalRef = GameObject.Find("terminaltiger");
        skriptaTerminal = TerminalRef.GetComponent<TerminalHandlerTiger>();


        GumbRef = GameObject.Find("ProgramskiDel");
        skripta = GumbRef.GetComponent<GumbPlayTiger>();

        // The same reset runs at the top of each click, so a click never sees values left over
        // from the previous click.
        Dokje = 0;
        kolkukazov = 0;
        alijeprou = true;

        pretvorjeniUkazi = new List<string>();
        st_namigov = 0;
    }

    /// <summary>
    /// Empty per-frame hook; all of the work happens in OnMouseDown and in the coroutines.
    /// </summary>
    void Update()
    {
        
    }

    /// <summary>
    /// Unity calls this when the mouse button goes down over this object's collider, so the object
    /// needs a collider for a hint to fire. Each call starts a fresh walk from the first block.
    /// </summary>
    void OnMouseDown()
    {
        Dokje = 0;
        kolkukazov = 0;
        alijeprou = true;
        pretvorjeniUkazi = new List<string>();


        // Counted before the walk, so a click that ends up showing no marker still counts as a
        // hint used.
        st_namigov++;
        Debug.Log("uporabila sem namig");
        Debug.Log(st_namigov);
        foreach (GameObject userCommand in skriptaTerminal.commandListTiger)
        {
            Debug.Log(userCommand);
        }
        // For each block, the walk checks that enough expected steps remain, appends the block's
        // steps and compares them with the expected steps at the same indices. Only after every
        // step matches does it advance kolkukazov and move Dokje past the block. A shortfall or a
        // mismatch stops the walk, leaving both counters at the last full match.
        while (alijeprou == true)
        {
            // With no blocks the for loop never runs, so the flag has to be cleared here;
            // otherwise the while loop would never end.
            if (skriptaTerminal.commandListTiger.Count == 0)
            {
                alijeprou = false;
            }
            // Example: blocks [tiger2, tiger4, tiger1] against expected [tiger1, tiger1, tiger4,
            // tiger5]. tiger2 fills steps 0 and 1, both match, giving kolkukazov 2 and Dokje 1.
            // tiger4 matches step 2, giving kolkukazov 3 and Dokje 2. tiger1 puts tiger1 at step 3
            // against tiger5, so the walk stops with Dokje 2.
            for (int i = 0; i < skriptaTerminal.commandListTiger.Count; i++)
            {
                if (skriptaTerminal.commandListTiger[i].name == "tiger1")
                {
                    // Bound check before appending: a block whose steps would run past the end of
                    // the expected list stops the walk. The check also keeps the index reads below
                    // in range.
                    if (kolkukazov + 1 <= skripta.pravilniUkazi.Count)
                    {

                        pretvorjeniUkazi.Add("tiger1");

                        // kolkukazov is both the next free index in pretvorjeniUkazi and the next
                        // expected index, because each matched block appends exactly as many
                        // entries as it adds to kolkukazov.
                        if (pretvorjeniUkazi[kolkukazov] != skripta.pravilniUkazi[kolkukazov])
                        {
                            alijeprou = false;
                            break;
                        }
                        kolkukazov += 1;
                        // Dokje changes only after a full match, so it counts blocks, not steps.
                        Dokje = i + 1;
                    }
                    else
                    {
                        alijeprou = false;
                        break;
                    }
                }
                else if (skriptaTerminal.commandListTiger[i].name == "tiger2")
                {
                    // A tiger2 block expands to two tiger1 steps, so it needs two free expected
                    // slots.
                    if (kolkukazov + 2 <= skripta.pravilniUkazi.Count)
                    {

                        pretvorjeniUkazi.Add("tiger1");
                        pretvorjeniUkazi.Add("tiger1");

                        // If only the second of the two steps mismatches, neither counter moves,
                        // so the hint points at this block as a whole, not at a step inside it.
                        if (pretvorjeniUkazi[kolkukazov] != skripta.pravilniUkazi[kolkukazov])
                        {
                            alijeprou = false;
                            break;
                        }
                        if (pretvorjeniUkazi[kolkukazov + 1] != skripta.pravilniUkazi[kolkukazov + 1])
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
                else if (skriptaTerminal.commandListTiger[i].name == "tiger3")
                {
                    // A tiger3 block expands to five tiger1 steps, and all five must match before
                    // the counters move. With kolkukazov 3, the expected list needs at least 8
                    // entries, and indices 3 to 7 are checked.
                    if (kolkukazov + 5 <= skripta.pravilniUkazi.Count)
                    {

                        pretvorjeniUkazi.Add("tiger1");
                        pretvorjeniUkazi.Add("tiger1");
                        pretvorjeniUkazi.Add("tiger1");
                        pretvorjeniUkazi.Add("tiger1");
                        pretvorjeniUkazi.Add("tiger1");


                        if (pretvorjeniUkazi[kolkukazov] != skripta.pravilniUkazi[kolkukazov])
                        {
                            alijeprou = false;
                            break;
                        }
                        if (pretvorjeniUkazi[kolkukazov + 1] != skripta.pravilniUkazi[kolkukazov + 1])
                        {
                            alijeprou = false;
                            break;
                        }
                        if (pretvorjeniUkazi[kolkukazov + 2] != skripta.pravilniUkazi[kolkukazov + 2])
                        {
                            alijeprou = false;
                            break;
                        }
                        if (pretvorjeniUkazi[kolkukazov + 3] != skripta.pravilniUkazi[kolkukazov + 3])
                        {
                            alijeprou = false;
                            break;
                        }
                        if (pretvorjeniUkazi[kolkukazov + 4] != skripta.pravilniUkazi[kolkukazov + 4])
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
                else if (skriptaTerminal.commandListTiger[i].name == "tiger4")
                {
                    // tiger4, tiger5, tiger6 and tiger7 each map to one step of the same name and
                    // follow the same check-then-advance pattern as tiger1.
                    if (kolkukazov + 1 <= skripta.pravilniUkazi.Count)
                    {

                        pretvorjeniUkazi.Add("tiger4");

                        if (pretvorjeniUkazi[kolkukazov] != skripta.pravilniUkazi[kolkukazov])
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
                else if (skriptaTerminal.commandListTiger[i].name == "tiger5")
                {
                    if (kolkukazov + 1 <= skripta.pravilniUkazi.Count)
                    {

                        pretvorjeniUkazi.Add("tiger5");

                        if (pretvorjeniUkazi[kolkukazov] != skripta.pravilniUkazi[kolkukazov])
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
                else if (skriptaTerminal.commandListTiger[i].name == "tiger6")
                {
                    if (kolkukazov + 1 <= skripta.pravilniUkazi.Count)
                    {

                        pretvorjeniUkazi.Add("tiger6");

                        if (pretvorjeniUkazi[kolkukazov] != skripta.pravilniUkazi[kolkukazov])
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
                else if (skriptaTerminal.commandListTiger[i].name == "tiger7")
                {
                    if (kolkukazov + 1 <= skripta.pravilniUkazi.Count)
                    {

                        pretvorjeniUkazi.Add("tiger7");

                        if (pretvorjeniUkazi[kolkukazov] != skripta.pravilniUkazi[kolkukazov])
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
                // After the last block the flag is cleared even when every block matched, which
                // ends the while loop. A block whose name matches no branch reaches this point
                // without appending a step or moving a counter, and the walk goes on to the next
                // block.
                if (i == skriptaTerminal.commandListTiger.Count - 1)
                {
                    alijeprou = false;
                }
            }
        }
        Debug.Log("kuk ukazov pa do kje");
        Debug.Log("Dokje");
        Debug.Log(Dokje);
        Debug.Log("kolikoukazov");
        Debug.Log(kolkukazov);
        // A block stopped the walk, so the marker at that block's index, 0 to 30, is shown. In the
        // three-block example, Dokje 2 starts NamigDo2. For Dokje above 30 there is no marker, so
        // nothing is shown.
        if (Dokje < skriptaTerminal.commandListTiger.Count)
        {

            if (Dokje == 0)
            {
                // Coroutines are started by method name, so each string must exactly match a
                // method declared below. If a method is renamed without its string, the call finds
                // nothing to run.
                StartCoroutine("NamigDo0");
            }
            else if (Dokje == 1)
            {
                StartCoroutine("NamigDo1");
            }
            else if (Dokje == 2)
            {
                StartCoroutine("NamigDo2");
            }
            else if (Dokje == 3)
            {
                StartCoroutine("NamigDo3");
            }
            else if (Dokje == 4)
            {
                StartCoroutine("NamigDo4");
            }
            else if (Dokje == 5)
            {
                StartCoroutine("NamigDo5");
            }
            else if (Dokje == 6)
            {
                StartCoroutine("NamigDo6");
            }
            else if (Dokje == 7)
            {
                StartCoroutine("NamigDo7");
            }
            else if (Dokje == 8)
            {
                StartCoroutine("NamigDo8");
            }
            else if (Dokje == 9)
            {
                StartCoroutine("NamigDo9");
            }
            else if (Dokje == 10)
            {
                StartCoroutine("NamigDo10");
            }
            else if (Dokje == 11)
            {
                StartCoroutine("NamigDo11");
            }
            else if (Dokje == 12)
            {
                StartCoroutine("NamigDo12");
            }
            else if (Dokje == 13)
            {
                StartCoroutine("NamigDo13");
            }
            else if (Dokje == 14)
            {
                StartCoroutine("NamigDo14");
            }
            else if (Dokje == 15)
            {
                StartCoroutine("NamigDo15");
            }
            else if (Dokje == 16)
            {
                StartCoroutine("NamigDo16");
            }
            else if (Dokje == 17)
            {
                StartCoroutine("NamigDo17");
            }
            else if (Dokje == 18)
            {
                StartCoroutine("NamigDo18");
            }
            else if (Dokje == 19)
            {
                StartCoroutine("NamigDo19");
            }
            else if (Dokje == 20)
            {
                StartCoroutine("NamigDo20");
            }
            else if (Dokje == 21)
            {
                StartCoroutine("NamigDo21");
            }
            else if (Dokje == 22)
            {
                StartCoroutine("NamigDo22");
            }
            else if (Dokje == 23)
            {
                StartCoroutine("NamigDo23");
            }
            else if (Dokje == 24)
            {
                StartCoroutine("NamigDo24");
            }
            else if (Dokje == 25)
            {
                StartCoroutine("NamigDo25");
            }
            else if (Dokje == 26)
            {
                StartCoroutine("NamigDo26");
            }
            else if (Dokje == 27)
            {
                StartCoroutine("NamigDo27");
            }
            else if (Dokje == 28)
            {
                StartCoroutine("NamigDo28");
            }
            else if (Dokje == 29)
            {
                StartCoroutine("NamigDo29");
            }
            else if (Dokje == 30)
            {
                StartCoroutine("NamigDo30");
            }
        }
        else if (kolkukazov == 30)
        {
            // Reached when every block matched and the blocks used exactly 30 expected steps. Only
            // Dokje 16 to 30 have a marker here, so when fewer blocks cover those 30 steps nothing
            // is shown.
            if (Dokje == 16)
            {
                StartCoroutine("NamigDo16");
            }
            else if (Dokje == 17)
            {
                StartCoroutine("NamigDo17");
            }
            else if (Dokje == 18)
            {
                StartCoroutine("NamigDo18");
            }
            else if (Dokje == 19)
            {
                StartCoroutine("NamigDo19");
            }
            else if (Dokje == 20)
            {
                StartCoroutine("NamigDo20");
            }
            else if (Dokje == 21)
            {
                StartCoroutine("NamigDo21");
            }
            else if (Dokje == 22)
            {
                StartCoroutine("NamigDo22");
            }
            else if (Dokje == 23)
            {
                StartCoroutine("NamigDo23");
            }
            else if (Dokje == 24)
            {
                StartCoroutine("NamigDo24");
            }
            else if (Dokje == 25)
            {
                StartCoroutine("NamigDo25");
            }
            else if (Dokje == 26)
            {
                StartCoroutine("NamigDo26");
            }
            else if (Dokje == 27)
            {
                StartCoroutine("NamigDo27");
            }
            else if (Dokje == 28)
            {
                StartCoroutine("NamigDo28");
            }
            else if (Dokje == 29)
            {
                StartCoroutine("NamigDo29");
            }
            else if (Dokje == 30)
            {
                StartCoroutine("NamigDo30");
            }
        }
        else if (skripta.pravilniUkazi[kolkukazov] == "tiger1")
        {
            // Otherwise every block matched and expected steps remain. The expected step at index
            // kolkukazov is the next one to add, and its name picks the marker. Example: blocks
            // [tiger2, tiger4] against [tiger1, tiger1, tiger4, tiger5] leave kolkukazov at 3.
            // Step 3 is tiger5, so NamigL runs.
            StartCoroutine("Namig1");
        }
        else if (skripta.pravilniUkazi[kolkukazov] == "tiger2")
        {
            StartCoroutine("Namig2");
        }
        else if (skripta.pravilniUkazi[kolkukazov] == "tiger3")
        {
            // The expected name tiger3 maps to the namig_5 marker; the names that follow map to
            // the D, L, M and K markers in order.
            StartCoroutine("Namig5");
        }
        else if (skripta.pravilniUkazi[kolkukazov] == "tiger4")
        {
            StartCoroutine("NamigD");
        }
        else if (skripta.pravilniUkazi[kolkukazov] == "tiger5")
        {
            StartCoroutine("NamigL");
        }
        else if (skripta.pravilniUkazi[kolkukazov] == "tiger6")
        {
            StartCoroutine("NamigM");
        }
        else if (skripta.pravilniUkazi[kolkukazov] == "tiger7")

        {
            StartCoroutine("NamigK");
        }
    }


    /// <summary>
    /// Raises the marker's sortingOrder to 10, so it draws above sprites with a lower order in the
    /// same sorting layer. It waits three seconds of scaled game time, then sets the order back to
    /// 0. Every marker coroutine below follows this pattern with its own renderer.
    /// </summary>
    IEnumerator Namig1()
    {
        Namig1rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        Namig1rend.sortingOrder = 0;


    }
    /// <summary>
    /// Marker for an expected tiger2 step.
    /// </summary>
    IEnumerator Namig2()
    {
        Namig2rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        Namig2rend.sortingOrder = 0;


    }
    /// <summary>
    /// Marker for an expected tiger3 step.
    /// </summary>
    IEnumerator Namig5()
    {
        Namig5rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        Namig5rend.sortingOrder = 0;


    }
    /// <summary>
    /// Marker for an expected tiger4 step; NamigL, NamigM and NamigK cover tiger5, tiger6 and
    /// tiger7.
    /// </summary>
    IEnumerator NamigD()
    {
        NamigDrend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDrend.sortingOrder = 0;


    }
    IEnumerator NamigL()
    {
        NamigLrend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigLrend.sortingOrder = 0;


    }
    IEnumerator NamigM()
    {
        NamigMrend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigMrend.sortingOrder = 0;


    }
    IEnumerator NamigK()
    {
        NamigKrend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigKrend.sortingOrder = 0;


    }


    /// <summary>
    /// Position markers start here; NamigDoN is started for Dokje N. A second click within three
    /// seconds starts another coroutine, and the first one to finish on a renderer sets it back to
    /// 0 even while a later one on that renderer is still waiting.
    /// </summary>
    IEnumerator NamigDo0()
    {
        NamigDo0rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo0rend.sortingOrder = 0;

    }
    IEnumerator NamigDo1()
    {
        NamigDo1rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo1rend.sortingOrder = 0;

    }
    IEnumerator NamigDo2()
    {
        NamigDo2rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo2rend.sortingOrder = 0;

    }
    IEnumerator NamigDo3()
    {
        NamigDo3rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo3rend.sortingOrder = 0;

    }
    IEnumerator NamigDo4()
    {
        NamigDo4rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo4rend.sortingOrder = 0;

    }
    IEnumerator NamigDo5()
    {
        NamigDo5rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo5rend.sortingOrder = 0;

    }
    IEnumerator NamigDo6()
    {
        NamigDo6rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo6rend.sortingOrder = 0;

    }
    IEnumerator NamigDo7()
    {
        NamigDo7rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo7rend.sortingOrder = 0;

    }
    IEnumerator NamigDo8()
    {
        NamigDo8rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo8rend.sortingOrder = 0;

    }
    IEnumerator NamigDo9()
    {
        NamigDo9rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo9rend.sortingOrder = 0;

    }
    IEnumerator NamigDo10()
    {
        NamigDo10rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo10rend.sortingOrder = 0;

    }
    IEnumerator NamigDo11()
    {
        NamigDo11rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo11rend.sortingOrder = 0;

    }
    IEnumerator NamigDo12()
    {
        NamigDo12rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo12rend.sortingOrder = 0;

    }
    IEnumerator NamigDo13()
    {
        NamigDo13rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo13rend.sortingOrder = 0;

    }
    IEnumerator NamigDo14()
    {
        NamigDo14rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo14rend.sortingOrder = 0;

    }
    IEnumerator NamigDo15()
    {
        NamigDo15rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo15rend.sortingOrder = 0;

    }
    /// <summary>
    /// From here up to 30, these coroutines are also the ones started in the 30-step case of the
    /// click handler.
    /// </summary>
    IEnumerator NamigDo16()
    {
        NamigDo16rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo16rend.sortingOrder = 0;

    }
    IEnumerator NamigDo17()
    {
        NamigDo17rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo17rend.sortingOrder = 0;

    }
    IEnumerator NamigDo18()
    {
        NamigDo18rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo18rend.sortingOrder = 0;

    }
    IEnumerator NamigDo19()
    {
        NamigDo19rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo19rend.sortingOrder = 0;

    }
    IEnumerator NamigDo20()
    {
        NamigDo20rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo20rend.sortingOrder = 0;

    }
    IEnumerator NamigDo21()
    {
        NamigDo21rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo21rend.sortingOrder = 0;

    }
    IEnumerator NamigDo22()
    {
        NamigDo22rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo22rend.sortingOrder = 0;

    }
    IEnumerator NamigDo23()
    {
        NamigDo23rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo23rend.sortingOrder = 0;

    }
    IEnumerator NamigDo24()
    {
        NamigDo24rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo24rend.sortingOrder = 0;

    }
    IEnumerator NamigDo25()
    {
        NamigDo25rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo25rend.sortingOrder = 0;

    }
    IEnumerator NamigDo26()
    {
        NamigDo26rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo26rend.sortingOrder = 0;

    }
    IEnumerator NamigDo27()
    {
        NamigDo27rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo27rend.sortingOrder = 0;

    }
    IEnumerator NamigDo28()
    {
        NamigDo28rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo28rend.sortingOrder = 0;

    }
    IEnumerator NamigDo29()
    {
        NamigDo29rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo29rend.sortingOrder = 0;

    }
    /// <summary>
    /// Highest position marker; no coroutine exists for positions above 30, so the click handler
    /// starts nothing for them.
    /// </summary>
    IEnumerator NamigDo30()
    {
        NamigDo30rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        NamigDo30rend.sortingOrder = 0;

    }

}
