/*
 * Shows a timed hint when clicked by comparing the player's commands on the terminal component
 * with the expected step sequence held by the GumbPlayZelva component. Start looks up every hint
 * sprite and both components by scene name. OnMouseDown expands each command into single steps and
 * walks them against pravilniUkazi until the first mismatch or shortage, then picks one hint. The
 * hint either marks the position of the first command that did not fully match (the NamigDo
 * coroutines) or, when every command matched, shows the next expected step (Namig1, NamigD,
 * NamigL, NamigP, NamigS). Each hint coroutine raises one sprite's sortingOrder for three seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class DajminamigZelva : MonoBehaviour
{
    /// <summary>
    /// Renderer whose sortingOrder Namig1 raises. Each rend/ref pair below belongs to one hint
    /// sprite, and the ref is used only to fetch the renderer in Start.
    /// </summary>
    SpriteRenderer Namig1rend;
    GameObject Namig1ref;

    SpriteRenderer NamigDrend;
    GameObject NamigDref;

    SpriteRenderer NamigLrend;
    GameObject NamigLref;

    SpriteRenderer NamigPrend;
    GameObject NamigPref;

    SpriteRenderer NamigSrend;
    GameObject NamigSref;

    /// <summary>
    /// NamigDo0 to NamigDo25 mark command positions: NamigDoN is shown when N leading commands
    /// matched and the one at index N did not, giving 26 positions, 0 through 25.
    /// </summary>
    SpriteRenderer NamigDo0rend;
    GameObject NamigDo0ref;

    SpriteRenderer NamigDo1rend;
    GameObject NamigDo1ref;

    SpriteRenderer NamigDo2rend;
    GameObject NamigDo2ref;

    SpriteRenderer NamigDo3rend;
    GameObject NamigDo3ref;

    SpriteRenderer NamigDo4rend;
    GameObject NamigDo4ref;

    SpriteRenderer NamigDo5rend;
    GameObject NamigDo5ref;

    SpriteRenderer NamigDo6rend;
    GameObject NamigDo6ref;

    SpriteRenderer NamigDo7rend;
    GameObject NamigDo7ref;

    SpriteRenderer NamigDo8rend;
    GameObject NamigDo8ref;

    SpriteRenderer NamigDo9rend;
    GameObject NamigDo9ref;

    SpriteRenderer NamigDo10rend;
    GameObject NamigDo10ref;

    SpriteRenderer NamigDo11rend;
    GameObject NamigDo11ref;

    SpriteRenderer NamigDo12rend;
    GameObject NamigDo12ref;

    SpriteRenderer NamigDo13rend;
    GameObject NamigDo13ref;

    SpriteRenderer NamigDo14rend;
    GameObject NamigDo14ref;

    SpriteRenderer NamigDo15rend;
    GameObject NamigDo15ref;

    SpriteRenderer NamigDo16rend;
    GameObject NamigDo16ref;

    SpriteRenderer NamigDo17rend;
    GameObject NamigDo17ref;

    SpriteRenderer NamigDo18rend;
    GameObject NamigDo18ref;

    SpriteRenderer NamigDo19rend;
    GameObject NamigDo19ref;

    SpriteRenderer NamigDo20rend;
    GameObject NamigDo20ref;

    SpriteRenderer NamigDo21rend;
    GameObject NamigDo21ref;

    SpriteRenderer NamigDo22rend;
    GameObject NamigDo22ref;

    SpriteRenderer NamigDo23rend;
    GameObject NamigDo23ref;

    SpriteRenderer NamigDo24rend;
    GameObject NamigDo24ref;

    SpriteRenderer NamigDo25rend;
    GameObject NamigDo25ref;

    GameObject TerminalRef;
    /// <summary>
    /// Source of commandListZelva, the player's commands; only each entry's name is read here.
    /// </summary>
    TerminalHandlerZelva skriptaTerminal;

    GameObject GumbRef;
    /// <summary>
    /// Holds pravilniUkazi, the expected sequence of single steps that the expanded commands are
    /// compared against.
    /// </summary>
    GumbPlayZelva skripta;

    /// <summary>
    /// Dokje counts leading commands that fully matched, so it is also the index of the first
    /// command that did not; kolkukazov counts the pravilniUkazi entries consumed by those
    /// commands; alijeprou keeps the outer while loop running. All three are reset on each click.
    /// </summary>
    int Dokje;
    int kolkukazov;
    bool alijeprou;


    /// <summary>
    /// Public record of the last click's expanded steps; on a mismatch it also holds the entries
    /// that failed, so it can be longer than kolkukazov.
    /// </summary>
    public List<string> pretvorjeniUkazi;
    /// <summary>
    /// Counts hint clicks; in this class it is set in Start, incremented per click and only logged.
    /// </summary>
    public int st_namigov;

    // Start is called before the first frame update
    void Start()
    {
        // GameObject.Find only returns active objects, so each named sprite must be active in the
        // scene at Start; a missing one leaves the reference null and the GetComponent call
        // throws.
        Namig1ref = GameObject.Find("namig_1");
        // GetComponent returns null if the sprite has no SpriteRenderer, which would make the
        // matching coroutine throw when it sets sortingOrder.
        Namig1rend = Namig1ref.GetComponent<SpriteRenderer>();

        NamigDref = GameObject.Find("namig_desno");
        NamigDrend = NamigDref.GetComponent<SpriteRenderer>();

        NamigLref = GameObject.Find("namig_levo");
        NamigLrend = NamigLref.GetComponent<SpriteRenderer>();

        NamigPref = GameObject.Find("namig_zelva");
        NamigPrend = NamigPref.GetComponent<SpriteRenderer>();

        NamigSref = GameObject.Find("namig_skok");
        NamigSrend = NamigSref.GetComponent<SpriteRenderer>();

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

        // The terminal and the ProgramskiDel object are also looked up by name, which ties this
        // script to those exact scene names.
        TerminalRef = GameObject.Find("terminalzelva");
        skriptaTerminal = TerminalRef.GetComponent<TerminalHandlerZelva>();

        GumbRef = GameObject.Find("ProgramskiDel");
        skripta = GumbRef.GetComponent<GumbPlayZelva>();

        // These starting values are overwritten by the first click, which resets them again.
        Dokje = 0;
        kolkukazov = 0;
        alijeprou = true;

        pretvorjeniUkazi = new List<string>();
        st_namigov = 0;


    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnMouseDown()
    {
        // Reset per click so a previous hint's progress never carries into this comparison.
        Dokje = 0;
        kolkukazov = 0;
        alijeprou = true;
        pretvorjeniUkazi = new List<string>();
        st_namigov++;
        Debug.Log("uporabila sem namig");
        Debug.Log(st_namigov);

        foreach (var x in skriptaTerminal.commandListZelva)
        {
            Debug.Log(x);
            
        }

        // The body runs once: every way out of the for loop, a break or reaching the last index,
        // sets alijeprou false first, and an empty list sets it before the for loop, which then
        // does not run.
        while (alijeprou == true)
        {
            // With an empty list Dokje 0 is not below the count 0, so the click goes to the
            // all-matched branch with kolkukazov 0 and hints at the first expected step.
            if (skriptaTerminal.commandListZelva.Count == 0)
            {
                alijeprou = false;
            }

            for (int i = 0; i < skriptaTerminal.commandListZelva.Count; i++)
            {
                // zelva1 is one step. Before appending, the room check kolkukazov + n <=
                // pravilniUkazi.Count stops the walk when the command would run past the expected
                // sequence, which also keeps the indexed reads below in range.
                if (skriptaTerminal.commandListZelva[i].name == "zelva1")
                {
                    if (kolkukazov + 1 <= skripta.pravilniUkazi.Count)
                    {
                        pretvorjeniUkazi.Add("zelva1");
                        // The compare reads the entry just appended at index kolkukazov; since the
                        // list was cleared on the click and grows in step with kolkukazov while
                        // commands match, the two lists stay aligned index for index.
                        if (pretvorjeniUkazi[kolkukazov] != skripta.pravilniUkazi[kolkukazov])
                        {
                            alijeprou = false;
                            break;
                        }
                        kolkukazov++;
                        Dokje = i + 1;
                    }
                    else 
                    {
                        // No room for even one more step: the commands are longer than the
                        // expected sequence, so the walk stops and Dokje points at this command.
                        alijeprou = false;
                        break;
                    }

                }
                else if (skriptaTerminal.commandListZelva[i].name == "zelva2")
                {
                    // zelva2 expands to two zelva1 steps, both checked; if only the first matches,
                    // the command still counts as failed, so neither kolkukazov nor Dokje moves.
                    // Example: expected [zelva1, zelva1, zelva4, zelva1] with commands [zelva2,
                    // zelva5]: zelva2 matches indexes 0 and 1, giving kolkukazov 2 and Dokje 1;
                    // zelva5 then meets zelva4 at index 2 and stops the walk with Dokje still 1.
                    if (kolkukazov + 2 <= skripta.pravilniUkazi.Count)
                    {
                        pretvorjeniUkazi.Add("zelva1");
                        pretvorjeniUkazi.Add("zelva1");
                        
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

                        // Counters advance only after both steps pass, keeping kolkukazov equal to
                        // the number of matched expected entries.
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
                    // zelva3 expands to five zelva1 steps and needs five free slots; one differing
                    // step fails the whole command.
                    if (kolkukazov + 5 <= skripta.pravilniUkazi.Count)
                    {
                        pretvorjeniUkazi.Add("zelva1");
                        pretvorjeniUkazi.Add("zelva1");
                        pretvorjeniUkazi.Add("zelva1");
                        pretvorjeniUkazi.Add("zelva1");
                        pretvorjeniUkazi.Add("zelva1");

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

                        // Five steps consumed, yet Dokje still advances by one because it counts
                        // commands, not steps.
                        kolkukazov += 5;
                        Dokje = i + 1;
                    }
                    else
                    {
                        alijeprou = false;
                        break;
                    }

                }
                else if (skriptaTerminal.commandListZelva[i].name == "zelva4") //desno
                {
                    // zelva4, zelva5, zelva6 and zelva7 each map to a single step under their own
                    // name and are checked the same way as zelva1.
                    if (kolkukazov + 1 <= skripta.pravilniUkazi.Count)
                    {
                        pretvorjeniUkazi.Add("zelva4");
                        if (pretvorjeniUkazi[kolkukazov] != skripta.pravilniUkazi[kolkukazov])
                        {
                            alijeprou = false;
                            break;
                        }
                        kolkukazov++;
                        // After command index i matches, the first unmatched command can be no
                        // earlier than i + 1.
                        Dokje = i + 1;
                    }
                    else
                    {
                        alijeprou = false;
                        break;
                    }
                }
                else if (skriptaTerminal.commandListZelva[i].name == "zelva5") //levo
                {
                    if (kolkukazov + 1 <= skripta.pravilniUkazi.Count)
                    {
                        pretvorjeniUkazi.Add("zelva5");
                        if (pretvorjeniUkazi[kolkukazov] != skripta.pravilniUkazi[kolkukazov])
                        {
                            alijeprou = false;
                            break;
                        }
                        kolkukazov++;
                        Dokje = i + 1;
                    }
                    else
                    {
                        alijeprou = false;
                        break;
                    }
                }
                else if (skriptaTerminal.commandListZelva[i].name == "zelva6") //zelva
                {
                    if (kolkukazov + 1 <= skripta.pravilniUkazi.Count)
                    {
                        // zelva6 is appended under its own name, unlike zelva2 and zelva3, which
                        // become zelva1 steps.
                        pretvorjeniUkazi.Add("zelva6");
                        if (pretvorjeniUkazi[kolkukazov] != skripta.pravilniUkazi[kolkukazov])
                        {
                            alijeprou = false;
                            break;
                        }
                        kolkukazov++;
                        Dokje = i + 1;
                    }
                    else
                    {
                        alijeprou = false;
                        break;
                    }
                }
                else if (skriptaTerminal.commandListZelva[i].name == "zelva7") //skok
                {
                    if (kolkukazov + 1 <= skripta.pravilniUkazi.Count)
                    {
                        pretvorjeniUkazi.Add("zelva7");
                        if (pretvorjeniUkazi[kolkukazov] != skripta.pravilniUkazi[kolkukazov])
                        {
                            alijeprou = false;
                            break;
                        }
                        kolkukazov++;
                        Dokje = i + 1;
                    }
                    else
                    {
                        alijeprou = false;
                        break;
                    }

                }

                // Ends the while loop after the last command even when every command matched.
                if (i == skriptaTerminal.commandListZelva.Count - 1)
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



        // Dokje below the command count means a command failed or the walk stopped early, so the
        // hint points at command index Dokje; values above 25 have no marker and show nothing. In
        // the example above, Dokje 1 with two commands starts NamigDo1.
        if (Dokje < skriptaTerminal.commandListZelva.Count)
        {
            // Dokje 0 means the very first command failed, so the marker at position 0 is shown.
            if (Dokje == 0)
            {
                // Coroutines are started by method name string, so a method renamed without
                // updating this string no longer starts.
                StartCoroutine("NamigDo0");
            }
            if (Dokje == 1)
            {
                StartCoroutine("NamigDo1");
            }
            if (Dokje == 2)
            {
                StartCoroutine("NamigDo2");
            }
            if (Dokje == 3)
            {
                StartCoroutine("NamigDo3");
            }
            if (Dokje == 4)
            {
                StartCoroutine("NamigDo4");
            }
            if (Dokje == 5)
            {
                StartCoroutine("NamigDo5");
            }
            if (Dokje == 6)
            {
                StartCoroutine("NamigDo6");
            }
            if (Dokje == 7)
            {
                StartCoroutine("NamigDo7");
            }
            if (Dokje == 8)
            {
                StartCoroutine("NamigDo8");
            }
            if (Dokje == 9)
            {
                StartCoroutine("NamigDo9");
            }
            if (Dokje == 10)
            {
                StartCoroutine("NamigDo10");
            }
            if (Dokje == 11)
            {
                StartCoroutine("NamigDo11");
            }
            if (Dokje == 12)
            {
                StartCoroutine("NamigDo12");
            }
            if (Dokje == 13)
            {
                StartCoroutine("NamigDo13");
            }
            if (Dokje == 14)
            {
                StartCoroutine("NamigDo14");
            }
            if (Dokje == 15)
            {
                StartCoroutine("NamigDo15");
            }
            if (Dokje == 16)
            {
                StartCoroutine("NamigDo16");
            }
            if (Dokje == 17)
            {
                StartCoroutine("NamigDo17");
            }
            if (Dokje == 18)
            {
                StartCoroutine("NamigDo18");
            }
            if (Dokje == 19)
            {
                StartCoroutine("NamigDo19");
            }
            if (Dokje == 20)
            {
                StartCoroutine("NamigDo20");
            }
            if (Dokje == 21)
            {
                StartCoroutine("NamigDo21");
            }
            if (Dokje == 22)
            {
                StartCoroutine("NamigDo22");
            }
            if (Dokje == 23)
            {
                StartCoroutine("NamigDo23");
            }
            if (Dokje == 24)
            {
                StartCoroutine("NamigDo24");
            }
            if (Dokje == 25)
            {
                StartCoroutine("NamigDo25");
            }
        }
        else
        {
            // Every command matched. With exactly 25 steps consumed, only Dokje 16 to 25 show a
            // position marker; other Dokje values show nothing in this branch.
            if (kolkukazov == 25)
            {
                if (Dokje == 16)
                {
                    // Here Dokje equals the command count, so these cases need 16 or more commands
                    // that together consume 25 steps.
                    StartCoroutine("NamigDo16");
                }

                if (Dokje == 17)
                {
                    StartCoroutine("NamigDo17");
                }
                if (Dokje == 18)
                {
                    StartCoroutine("NamigDo18");
                }
                if (Dokje == 19)
                {
                    StartCoroutine("NamigDo19");
                }
                if (Dokje == 20)
                {
                    StartCoroutine("NamigDo20");
                }
                if (Dokje == 21)
                {
                    StartCoroutine("NamigDo21");
                }
                if (Dokje == 22)
                {
                    StartCoroutine("NamigDo22");
                }
                if (Dokje == 23)
                {
                    StartCoroutine("NamigDo23");
                }
                if (Dokje == 24)
                {
                    StartCoroutine("NamigDo24");
                }
                if (Dokje == 25)
                {
                    StartCoroutine("NamigDo25");
                }
            }
            else
            {
                // Otherwise the entry at kolkukazov is the next expected step and picks its
                // single-step hint: zelva1 to Namig1, zelva4 to NamigD, zelva5 to NamigL, zelva6
                // to NamigP, zelva7 to NamigS; any other value shows nothing. This read needs
                // kolkukazov below pravilniUkazi.Count. Example: commands [zelva2] against
                // [zelva1, zelva1, zelva4, zelva1] leave Dokje 1, equal to the count, and
                // kolkukazov 2, so index 2, zelva4, starts NamigD.
                if (skripta.pravilniUkazi[kolkukazov] == "zelva1")
                {
                    StartCoroutine("Namig1");
                }
                if (skripta.pravilniUkazi[kolkukazov] == "zelva4")
                {
                    StartCoroutine("NamigD");
                }
                if (skripta.pravilniUkazi[kolkukazov] == "zelva5")
                {
                    StartCoroutine("NamigL");
                }
                if (skripta.pravilniUkazi[kolkukazov] == "zelva6")
                {
                    StartCoroutine("NamigP");
                }
                if (skripta.pravilniUkazi[kolkukazov] == "zelva7")
                {
                    StartCoroutine("NamigS");
                }
            }
        }
        
        

    }

    /// <summary>
    /// sortingOrder 10 draws the hint above sprites with lower orders in the same sorting layer;
    /// after a three-second WaitForSeconds, which runs on scaled time, order 0 puts it back. Every
    /// hint coroutine below follows this pattern with its own renderer.
    /// </summary>
    IEnumerator Namig1()
    {
        Namig1rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Namig1rend.sortingOrder = 0;
    }

    IEnumerator NamigD()
    {
        NamigDrend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDrend.sortingOrder = 0;
    }

    IEnumerator NamigL()
    {
        NamigLrend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigLrend.sortingOrder = 0;
    }

    IEnumerator NamigP()
    {
        NamigPrend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigPrend.sortingOrder = 0;
    }

    /// <summary>
    /// Hint for a next expected zelva7 step, the last mapping in the all-matched branch.
    /// </summary>
    IEnumerator NamigS()
    {
        NamigSrend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigSrend.sortingOrder = 0;
    }

    /// <summary>
    /// A second click within three seconds starts another copy; the earlier one still resets the
    /// order to 0 when its wait ends, so the hint can hide before the later three seconds pass.
    /// </summary>
    IEnumerator NamigDo0()
    {
        NamigDo0rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo0rend.sortingOrder = 0;
    }

    IEnumerator NamigDo1()
    {
        NamigDo1rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo1rend.sortingOrder = 0;
    }

    IEnumerator NamigDo2()
    {
        NamigDo2rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo2rend.sortingOrder = 0;
    }

    IEnumerator NamigDo3()
    {
        NamigDo3rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo3rend.sortingOrder = 0;
    }

    IEnumerator NamigDo4()
    {
        NamigDo4rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo4rend.sortingOrder = 0;
    }

    IEnumerator NamigDo5()
    {
        NamigDo5rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo5rend.sortingOrder = 0;
    }

    IEnumerator NamigDo6()
    {
        NamigDo6rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo6rend.sortingOrder = 0;
    }

    IEnumerator NamigDo7()
    {
        NamigDo7rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo7rend.sortingOrder = 0;
    }

    IEnumerator NamigDo8()
    {
        NamigDo8rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo8rend.sortingOrder = 0;
    }

    IEnumerator NamigDo9()
    {
        NamigDo9rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo9rend.sortingOrder = 0;
    }

    IEnumerator NamigDo10()
    {
        NamigDo10rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo10rend.sortingOrder = 0;
    }

    IEnumerator NamigDo11()
    {
        NamigDo11rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo11rend.sortingOrder = 0;
    }

    IEnumerator NamigDo12()
    {
        NamigDo12rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo12rend.sortingOrder = 0;
    }

    IEnumerator NamigDo13()
    {
        NamigDo13rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo13rend.sortingOrder = 0;
    }

    IEnumerator NamigDo14()
    {
        NamigDo14rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo14rend.sortingOrder = 0;
    }

    IEnumerator NamigDo15()
    {
        NamigDo15rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo15rend.sortingOrder = 0;
    }

    IEnumerator NamigDo16()
    {
        NamigDo16rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo16rend.sortingOrder = 0;
    }

    IEnumerator NamigDo17()
    {
        NamigDo17rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo17rend.sortingOrder = 0;
    }

    IEnumerator NamigDo18()
    {
        NamigDo18rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo18rend.sortingOrder = 0;
    }

    IEnumerator NamigDo19()
    {
        NamigDo19rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo19rend.sortingOrder = 0;
    }

    IEnumerator NamigDo20()
    {
        NamigDo20rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo20rend.sortingOrder = 0;
    }

    IEnumerator NamigDo21()
    {
        NamigDo21rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo21rend.sortingOrder = 0;
    }

    IEnumerator NamigDo22()
    {
        NamigDo22rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo22rend.sortingOrder = 0;
    }

    IEnumerator NamigDo23()
    {
        NamigDo23rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo23rend.sortingOrder = 0;
    }

    IEnumerator NamigDo24()
    {
        NamigDo24rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo24rend.sortingOrder = 0;
    }

    /// <summary>
    /// NamigDo25 is the highest position marker; both dispatch branches in OnMouseDown reach it
    /// only when Dokje is 25.
    /// </summary>
    IEnumerator NamigDo25()
    {
        NamigDo25rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        NamigDo25rend.sortingOrder = 0;
    }

}
