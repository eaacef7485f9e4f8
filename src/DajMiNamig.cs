/*
 * On each click, counts how many leading commands in the terminal's commandListSlon match
 * skriptaPlay.pravilniUkazi by name, then briefly brings one hint sprite to the front to show that
 * result. Start finds the terminal, the play button and thirteen hint objects by name and caches
 * their SpriteRenderers. OnMouseDown computes dokje, uses Daljse to choose between two sets of
 * coroutines, and starts one by its string name. Each coroutine raises its sprite's sortingOrder
 * to 10 for three seconds and then sets it back to 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DajMiNamig : MonoBehaviour
{
    private GameObject TerminalRef;
    private TerminalHandler skriptaTerminal;
    private GameObject GumbRef;
    private GumbPlay skriptaPlay;
    private SpriteRenderer lestevrend;
    private GameObject lestevref;
    private SpriteRenderer vedrorend;
    private GameObject vedroref;
    private SpriteRenderer lestevgorrend;
    private GameObject lestevgorref;
    private SpriteRenderer lestevdolrend;
    private GameObject lestevdolref;
    private SpriteRenderer Namilirend;
    private GameObject Namiliref;
    private SpriteRenderer spricrend;
    private GameObject spricref;
    private SpriteRenderer do0rend;
    private GameObject do0ref;
    private SpriteRenderer do1rend;
    private GameObject do1ref;
    private SpriteRenderer do2rend;
    private GameObject do2ref;
    private SpriteRenderer do3rend;
    private GameObject do3ref;
    private SpriteRenderer do4rend;
    private GameObject do4ref;
    private SpriteRenderer do5rend;
    private GameObject do5ref;
    private SpriteRenderer do6rend;
    private GameObject do6ref;
    /// <summary>
    /// Number of leading terminal entries that matched, from 0 to 6; it is recomputed on every
    /// click and picks which coroutine runs.
    /// </summary>
    private int dokje;
    /// <summary>
    /// Click counter: it is set to 0 in Start and raised once per OnMouseDown, and this class only
    /// logs it.
    /// </summary>
    public int kolkrat;
    /// <summary>
    /// True when dokje is below the terminal list's count, so at least one entry stayed unmatched;
    /// false when every entry matched, including an empty list.
    /// </summary>
    private bool Daljse;
    void Start()
    {
        // GameObject.Find returns only active objects, so each named object must exist and be
        // active when Start runs, or the GetComponent call after it throws.
        TerminalRef = GameObject.Find("terminalslon");
        skriptaTerminal = TerminalRef.GetComponent<TerminalHandler>();
        GumbRef = GameObject.Find("Gumb");
        skriptaPlay = GumbRef.GetComponent<GumbPlay>();

        lestevref = GameObject.Find("namig_lestev");
        lestevrend = lestevref.GetComponent<SpriteRenderer>();
        vedroref = GameObject.Find("namig_vedro");
        vedrorend = vedroref.GetComponent<SpriteRenderer>();
        lestevgorref = GameObject.Find("namig_lestevgor");
        lestevgorrend = lestevgorref.GetComponent<SpriteRenderer>();
        lestevdolref = GameObject.Find("namig_lestevdol");
        lestevdolrend = lestevdolref.GetComponent<SpriteRenderer>();
        Namiliref = GameObject.Find("namig_namili");
        Namilirend = Namiliref.GetComponent<SpriteRenderer>();
        spricref = GameObject.Find("namig_spric");
        spricrend = spricref.GetComponent<SpriteRenderer>();
        do0ref = GameObject.Find("namig_dokje0");
        do0rend = do0ref.GetComponent<SpriteRenderer>();
        do1ref = GameObject.Find("pravilnojedo_1");
        do1rend = do1ref.GetComponent<SpriteRenderer>();
        do2ref = GameObject.Find("pravilnojedo_2");
        do2rend = do2ref.GetComponent<SpriteRenderer>();
        do3ref = GameObject.Find("pravilnojedo_3");
        do3rend = do3ref.GetComponent<SpriteRenderer>();
        do4ref = GameObject.Find("pravilnojedo_4");
        do4rend = do4ref.GetComponent<SpriteRenderer>();
        do5ref = GameObject.Find("pravilnojedo_5");
        do5rend = do5ref.GetComponent<SpriteRenderer>();
        do6ref = GameObject.Find("namig_do6");
        do6rend = do6ref.GetComponent<SpriteRenderer>();

        dokje=0;
        kolkrat = 0;
        Daljse = false;


    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Unity calls this when the object's collider is clicked.
    /// </summary>
    void OnMouseDown()
    {
        kolkrat += 1;
        Debug.Log(kolkrat);
        Debug.Log(dokje);
        foreach (GameObject a in skriptaTerminal.commandListSlon) //izpis commandov v terminalu
        {
            Debug.Log(a);
        }
        // Reset so the count reflects only the current terminal contents and not the previous
        // click.
        dokje = 0;
        for (int i = 0; i < skriptaTerminal.commandListSlon.Count; i++) //ujemanje ukazov s tistimi v terminalu
        {
            if (i > 5) //za prevec ukazov v terminalu
            {
                // Reaching index 6 means the first six entries all matched, so dokje stays at 6
                // and any further entries are never compared.
                dokje = i;
                Debug.Log("Prevec ukazov");
                Debug.Log(dokje);
                break;
            }

            // pravilniUkazi must hold an element at every index reached here, up to index 5, or
            // this comparison throws.
            if (skriptaTerminal.commandListSlon[i].name == skriptaPlay.pravilniUkazi[i])
            {
                // dokje is only raised when an entry matches; an empty terminal or a first mismatch
                // leaves it at 0.
                dokje = i + 1; //povecamo dokje glede na ukaze v terminalu
                continue;
            }

            else
            {
                break;
            }
        }

        // Example: three entries with the third one wrong give dokje 2 < 3, so Daljse is true; two
        // entries that both match give dokje 2 == 2, so it is false.
        if (dokje < skriptaTerminal.commandListSlon.Count)  //preverimo ce lahko gremo dalje
        {
            Daljse = true;
        }
        else Daljse = false;

        Debug.Log(dokje);

        if (Daljse == false) //ne, gremo na delno pravilno
        {
            // Here every entry matched, so dokje equals the list length; an empty terminal gives 0
            // and starts NamigLestev.
            if (dokje == 0)
            {
                // StartCoroutine with a string looks the method up by name, so renaming any
                // coroutine below needs its string changed here too.
                StartCoroutine("NamigLestev"); //sproducimo namig glede na leg ukazov v terminalu
            }
            else if (dokje == 1)
            {
                StartCoroutine("NamigVedro");
            }
            else if (dokje == 2)
            {
                StartCoroutine("NamigPlezaj");
            }
            else if (dokje == 3)
            {
                StartCoroutine("NamigMili");
            }
            else if (dokje == 4)
            {
                StartCoroutine("NamigPlezajDol");
            }
            else if (dokje == 5)
            {
                StartCoroutine("NamigSpric");
            }
            else if (dokje == 6)
            {
                // Only exactly six matching entries lead here; Do_6 is also started by the other
                // branch.
                StartCoroutine("Do_6");
            }

        }
        else //gremo na pravilno v kolikor so vsi ukazi enaki pravilnim
        {
            // Here an entry mismatched or there were more than six entries, and the coroutine
            // depends on how many matched before that; a wrong first entry gives Noben.
            if (dokje == 0)
            {
                StartCoroutine("Noben");
            }
            else if (dokje == 1)
            {
                StartCoroutine("Do_1");
            }
            else if (dokje == 2)
            {
                StartCoroutine("Do_2");

            }
            else if (dokje == 3)
            {
                StartCoroutine("Do_3");

            }
            else if (dokje == 4)
            {
                StartCoroutine("Do_4");

            }
            else if (dokje == 5)
            {
                StartCoroutine("Do_5");

            }
            else if (dokje == 6)
            {
                StartCoroutine("Do_6");
            }

        }
    }
    /// <summary>
    /// sortingOrder 10 draws the sprite above others left at 0 on its sorting layer. A second click
    /// within three seconds starts another coroutine, and the first one's reset can lower the
    /// sprite before the second wait ends.
    /// </summary>
    IEnumerator NamigLestev()
    {
        lestevrend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        lestevrend.sortingOrder = 0;
    }
    IEnumerator NamigVedro()
    {
        vedrorend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        vedrorend.sortingOrder = 0;
    }
    IEnumerator NamigPlezaj()
    {
        lestevgorrend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        lestevgorrend.sortingOrder = 0;
    }
    IEnumerator NamigMili()
    {
        Namilirend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        Namilirend.sortingOrder = 0;
    }
    IEnumerator NamigPlezajDol()
    {
        lestevdolrend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        lestevdolrend.sortingOrder = 0;
    }
    IEnumerator NamigSpric()
    {
        spricrend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        spricrend.sortingOrder = 0;
    }
    IEnumerator Noben()
    {
        do0rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        do0rend.sortingOrder = 0;
    }
    IEnumerator Do_1()
    {
        do1rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        do1rend.sortingOrder = 0;
    }
    IEnumerator Do_2()
    {
        do2rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        do2rend.sortingOrder = 0;
    }
    IEnumerator Do_3()
    {
        do3rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        do3rend.sortingOrder = 0;
    }
    IEnumerator Do_4()
    {
        do4rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        do4rend.sortingOrder = 0;
    }
    IEnumerator Do_5()
    {
        do5rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        do5rend.sortingOrder = 0;
    }
    /// <summary>
    /// Used by both branches of OnMouseDown whenever dokje is 6.
    /// </summary>
    IEnumerator Do_6()
    {
        do6rend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        do6rend.sortingOrder = 0;
    }

}
