/*
 * Clicking this object plays one timed sequence that drives the scripts and sprite sorting orders
 * of other scene objects. The sequence covers walking to the ladder, walking with the bucket,
 * climbing, washing, climbing down, walking back and showing the program sprite. Start finds each
 * of those objects by exact name, so each one must exist when the scene loads. The static
 * Tocke.CanDragUkaz is cleared when a click is accepted and set again only at the very end of the
 * coroutine, so clicks during the sequence are ignored. The HojaL, HojaV and Plezanje flags go
 * false while their stage runs and true when the next stage starts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CelotnaAnimacija : MonoBehaviour
{
    private GameObject TerminalRef;
    private TerminalHandler skriptaTerminal;
    private GameObject MiljenjeRef;
    private Milimose skriptaMiljenje;
    Animator anim;
    public bool HojaL;
    public bool HojaV;
    public bool Plezanje;
    private GameObject UmivanjeRef;
    private UmivamoSe skriptaUmivanje;
    private GameObject hojaVedroRef;
    private HojazVedrom skriptaVedro;
    private GameObject PlezainKrtaciRef;
    private Plezamo skriptaPlezainKrtaci;
    private GameObject HojaLestevRef;
    private LestevInHoja skriptaLestev;
    private GameObject PlezanjeRef;
    private Plezamo skriptaPlezanje;
    /// <summary>
    /// Set true in Start and at the end of the sequence, and false while it runs. This class writes
    /// it but never reads it.
    /// </summary>
    public bool alijelahkopritisnim;

    private SpriteRenderer zacHojaLrend;
    private GameObject HojaZLref;

    private SpriteRenderer Plezamorend;
    private GameObject Plezamoref;

    private SpriteRenderer zacHojaVrend;
    private GameObject HojaZVref;

    private SpriteRenderer zacNazajVrend;
    private GameObject HojaNazajVref;

    private SpriteRenderer CistSlonrend;
    private GameObject CistSlonref;

    private SpriteRenderer UmazanSlonrend;
    private GameObject UmazanSlonref;

    private SpriteRenderer UmivanjeSlonrend;
    private GameObject UmivanjeSlonref;

    private SpriteRenderer Programrend;
    private GameObject Programref;

    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
        HojaLestevRef = GameObject.Find("HojaLestev");
        skriptaLestev = HojaLestevRef.GetComponent<LestevInHoja>();
        hojaVedroRef = GameObject.Find("vedroinpunca");
        skriptaVedro = hojaVedroRef.GetComponent<HojazVedrom>();
        PlezanjeRef = GameObject.Find("PuncaPleza");
        skriptaPlezanje = PlezanjeRef.GetComponent<Plezamo>();
        MiljenjeRef = GameObject.Find("UmazanMiljenje");
        skriptaMiljenje = MiljenjeRef.GetComponent<Milimose>();
        UmivanjeRef = GameObject.Find("SloninMilo");
        skriptaUmivanje = UmivanjeRef.GetComponent<UmivamoSe>();
        alijelahkopritisnim = true;

        HojaZLref = GameObject.Find("HojaLestev");
        zacHojaLrend = HojaZLref.GetComponent<SpriteRenderer>();
        HojaZVref = GameObject.Find("vedroinpunca");
        zacHojaVrend = HojaZVref.GetComponent<SpriteRenderer>();
        HojaNazajVref = GameObject.Find("NazajVedroHoja");
        zacNazajVrend = HojaNazajVref.GetComponent<SpriteRenderer>();
        Plezamoref = GameObject.Find("PuncaPleza");
        Plezamorend = Plezamoref.GetComponent<SpriteRenderer>();
        CistSlonref = GameObject.Find("cistSlon");
        CistSlonrend = CistSlonref.GetComponent<SpriteRenderer>();
        UmazanSlonref = GameObject.Find("UmazanMiljenje");
        UmazanSlonrend = UmazanSlonref.GetComponent<SpriteRenderer>();
        UmivanjeSlonref = GameObject.Find("SloninMilo");
        UmivanjeSlonrend = UmivanjeSlonref.GetComponent<SpriteRenderer>();
        Programref = GameObject.Find("napisi_svoj");
        Programrend = Programref.GetComponent<SpriteRenderer>();

        HojaL = true;
        HojaV = true;
        Plezanje = true;
        // Start leaves the shared flag true so the first click is accepted.
        Tocke.CanDragUkaz = true;
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Unity raises this only if the object has a collider. The flag check stops a second click
    /// from starting a parallel, overlapping copy of the coroutine.
    /// </summary>
    private void OnMouseDown()
    {
        if(Tocke.CanDragUkaz == true) 
        {
            Tocke.CanDragUkaz = false;
            HojaL = true;
            HojaV = true;
            Plezanje = true;
            skriptaPlezanje.PejdNazaj = false;
            alijelahkopritisnim = false;
            // These lines set the idle layout, with only the dirty elephant at 3 and the other
            // listed sprites at 0. Animacija restores the same values when it ends, so a repeat
            // run starts from an identical state.
            zacHojaLrend.sortingOrder = 0;
            zacHojaVrend.sortingOrder = 0;
            zacNazajVrend.sortingOrder = 0;
            CistSlonrend.sortingOrder = 0;
            UmazanSlonrend.sortingOrder = 3;
            UmivanjeSlonrend.sortingOrder = 0;
            // The coroutine is started by its name as a string, so renaming Animacija breaks this
            // call without a compile error.
            StartCoroutine("Animacija");
        }

    }
    IEnumerator Animacija()
    {
        //animacija besede HOJA
        HojaL = false;
        // The bucket walk is halted before the ladder walk begins. It is switched on again 11.1 s
        // later.
        skriptaVedro.startMoving = false;
        yield return new WaitForSeconds(.1f);
        skriptaLestev.StartAnimation();
        zacHojaLrend.sortingOrder = 5;
        skriptaLestev.startMoving1 = true;
        // The waits in this coroutine add up to 51.3 s of scaled game time before the click flag
        // is restored.
        yield return new WaitForSeconds(11);
        //animacija besede HOJAZ
        HojaV = false;
        yield return new WaitForSeconds(.1f);
        skriptaVedro.StartAnimation();
        skriptaVedro.startMoving = true;
        // HojaV went false 0.1 s earlier. HojaL turning true and Plezanje turning false happen in
        // the same frame, so the ladder stage ends exactly as the climbing stage begins.
        HojaL = true;


        //animacija besede PLEZAMO
        Plezanje = false;
        yield return new WaitForSeconds(7);
        Plezamorend.sortingOrder = 5;
        skriptaPlezanje.StartAnimationGorDol();
        skriptaPlezanje.startMovingGor = true;
        HojaV = true;

        //animacija splezi do zgoraj in se umij
        yield return new WaitForSeconds(7);
        skriptaPlezanje.StartAnimationUmivanje();

        //umivaš se
        yield return new WaitForSeconds(1.5f);
        skriptaPlezanje.StartAnimationUmivanje();
        skriptaMiljenje.PredvajajMiljenje();

        //splezi navzdol
        yield return new WaitForSeconds(5.5f);
        skriptaPlezanje.StartAnimationGorDol();
        skriptaPlezanje.startMovingDol = true;

        //HOJA NAZAJ
        yield return new WaitForSeconds(5f);
        zacNazajVrend.sortingOrder = 5;
        // This starts the walk back on the climbing script. Its climbing sprite is lowered 0.1 s
        // later, after the walking-back sprite has already been raised to 5.
        skriptaPlezanje.PejdNazaj = true;
        yield return new WaitForSeconds(.1f);
        Plezamorend.sortingOrder = 0;

        //HOJAZ NAZAJ
        yield return new WaitForSeconds(7);
        Plezanje = true;
        skriptaUmivanje.PredvajajUmivanje();
        yield return new WaitForSeconds(4f);

        // The "napisi_svoj" sprite stays in front for 3 s before everything is reset.
        Programrend.sortingOrder = 10;

        //ANIMACIJA KONČANA
        yield return new WaitForSeconds(3f);
        Programrend.sortingOrder = 0;
        alijelahkopritisnim = true;
        skriptaPlezanje.PejdNazaj = false;
        zacHojaLrend.sortingOrder = 0;
        zacHojaVrend.sortingOrder = 0;
        zacNazajVrend.sortingOrder = 0;
        CistSlonrend.sortingOrder = 0;
        UmazanSlonrend.sortingOrder = 3;
        UmivanjeSlonrend.sortingOrder = 0;
        // The flag is restored last, after every sorting order is back to its idle value, so a new
        // click never starts from a half-reset layout.
        Tocke.CanDragUkaz = true;


    }
}
