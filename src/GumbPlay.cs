/*
 * Runs the elephant-washing puzzle when its object is clicked. OnMouseDown compares the command
 * objects in the terminal's commandListSlon, in order, with pravilniUkazi and counts how many
 * leading commands match (dokje). That count picks one coroutine, which plays the scene's
 * animations up to that step by starting the other scripts and raising or lowering sprite
 * sortingOrder. Every run except a full correct one ends by reopening Tocke.CanDragUkaz. A full
 * run of exactly six commands sets alijekonc, and Update then picks a medal from the hint count
 * and loads the next scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;


public class GumbPlay : MonoBehaviour
{
    /// <summary>
    /// Holds the terminal script whose commandListSlon is read as the player's program on each
    /// click.
    /// </summary>
    private GameObject TerminalRef;
    private TerminalHandler skriptaTerminal;


    private GameObject MiljenjeRef;
    private Milimose skriptaMiljenje;
    /// <summary>
    /// Gives the expected command for each position, compared by GameObject name. It is public, but
    /// Start clears and refills it, so values set in the Inspector are replaced.
    /// </summary>
    public List<string> pravilniUkazi;
    private Animator anim;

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

    private GameObject NamigRef;
    private DajMiNamig skriptaNamigi;

    /// <summary>
    /// Each renderer below belongs to the GameObject found by name in Start. The coroutines show a
    /// sprite by raising its sortingOrder (3, 5, 10 or 20) and send it back by setting it to 0.
    /// </summary>
    private SpriteRenderer zacHojaLrend;
    private GameObject HojaZLref;

    private SpriteRenderer zacHojaVrend;
    private GameObject HojaZVref;

    private SpriteRenderer Plezanjerend;
    private GameObject Plezanjeref;

    private SpriteRenderer zacNazajVrend;
    private GameObject HojaNazajVref;

    private SpriteRenderer CistSlonrend;
    private GameObject CistSlonref;

    private SpriteRenderer UmazanSlonrend;
    private GameObject UmazanSlonref;

    private SpriteRenderer UmivanjeSlonrend;
    private GameObject UmivanjeSlonref;

    private SpriteRenderer Napakarend;
    private GameObject Napakaref;

    private SpriteRenderer Zlatarend;
    private GameObject Zlataref;
    private SpriteRenderer Srebrnarend;
    private GameObject Srebrnaref;
    private SpriteRenderer Bronastarend;
    private GameObject Bronastaref;


    private GameObject AnimacijaGumbRef;
    private CelotnaAnimacija skriptaAnimacija;


    private SpriteRenderer Hvalarend;
    private GameObject Hvalaref;


    private SpriteRenderer Predolgrend;
    private GameObject Predolgref;
    private SpriteRenderer Prevecrend;
    private GameObject Prevecref;

    /// <summary>
    /// False from a click until a run that needs another try ends. HojazVedrom reads it and keeps
    /// its walker at the start position only while it is true.
    /// </summary>
    public bool playprogram;
    /// <summary>
    /// Holds the number of leading commands that matched on the last click, from 0 to 6.
    /// </summary>
    public int dokje;
    public bool navrhulestve;
    /// <summary>
    /// Set only at the end of Seumije; Update reads it and starts the medal step.
    /// </summary>
    public bool Alijedaljse;
    public bool alijekonc;
    /// <summary>
    /// Set when a medal coroutine finishes. While it is true, Update calls LoadScene every frame.
    /// </summary>
    public bool kampol;
    // Start is called before the first frame update
    void Start()
    {
        // These flags start cleared so that Update neither loads a scene nor shows a medal before
        // a run has finished.
        playprogram = true;
        navrhulestve = false;
        Alijedaljse = false;
        alijekonc = false;
        kampol = false;
        dokje = 0;

        // Each name passed to GameObject.Find must belong to an active object in the scene.
        // Otherwise Find returns null and the GetComponent call after it throws.
        TerminalRef = GameObject.Find("terminalslon");
        skriptaTerminal = TerminalRef.GetComponent<TerminalHandler>();
        pravilniUkazi = new List<string>();
        pravilniUkazi.Add("ukaz6");
        pravilniUkazi.Add("ukaz4");
        pravilniUkazi.Add("ukaz1");
        pravilniUkazi.Add("ukaz3");

        pravilniUkazi.Add("ukaz2");
        pravilniUkazi.Add("ukaz5");
        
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

        NamigRef = GameObject.Find("Namig");
        skriptaNamigi = NamigRef.GetComponent<DajMiNamig>();


        // The same three objects as above are looked up again here to get their SpriteRenderers as
        // well as their scripts.
        HojaZLref = GameObject.Find("HojaLestev");
        zacHojaLrend = HojaZLref.GetComponent<SpriteRenderer>();

        HojaZVref = GameObject.Find("vedroinpunca");
        zacHojaVrend = HojaZVref.GetComponent<SpriteRenderer>();

        Plezanjeref = GameObject.Find("PuncaPleza");
        Plezanjerend = Plezanjeref.GetComponent<SpriteRenderer>();

        HojaNazajVref = GameObject.Find("NazajVedroHoja");
        zacNazajVrend = HojaNazajVref.GetComponent<SpriteRenderer>();

        CistSlonref = GameObject.Find("cistSlon");
        CistSlonrend = CistSlonref.GetComponent<SpriteRenderer>();

        UmazanSlonref = GameObject.Find("UmazanMiljenje");
        UmazanSlonrend = UmazanSlonref.GetComponent<SpriteRenderer>();

        UmivanjeSlonref = GameObject.Find("SloninMilo");
        UmivanjeSlonrend = UmivanjeSlonref.GetComponent<SpriteRenderer>();


        Napakaref = GameObject.Find("napaka");
        Napakarend = Napakaref.GetComponent<SpriteRenderer>();


        Zlataref = GameObject.Find("slon_toc_zlat");
        Zlatarend = Zlataref.GetComponent<SpriteRenderer>();
        Srebrnaref = GameObject.Find("slon_toc_sreb");
        Srebrnarend = Srebrnaref.GetComponent<SpriteRenderer>();
        Bronastaref = GameObject.Find("slon_toc_bron");
        Bronastarend = Bronastaref.GetComponent<SpriteRenderer>();

        Hvalaref = GameObject.Find("hvala_slonP");
        Hvalarend = Hvalaref.GetComponent<SpriteRenderer>();

        Predolgref = GameObject.Find("predolgS");
        Predolgrend = Predolgref.GetComponent<SpriteRenderer>();
        Prevecref = GameObject.Find("namig_to_much");
        Prevecrend = Prevecref.GetComponent<SpriteRenderer>();

        AnimacijaGumbRef = GameObject.Find("AnimacijaGumb");
        skriptaAnimacija = AnimacijaGumbRef.GetComponent<CelotnaAnimacija>();



    }


    // Update is called once per frame
    void Update()
    {
        // Tocke.Nazaj selects which scene follows a finished level, 1 or 13.
        if (kampol && !Tocke.Nazaj)
        {
            SceneManager.LoadScene(1);
        }
        else if (kampol && Tocke.Nazaj)
        {
            SceneManager.LoadScene(13);
        }


        // alijekonc is cleared at once, so a full solution starts one medal coroutine.
        if (alijekonc)
        {
            alijekonc = false;
            Debug.Log("Konc programa");
            // A hint count of 0 or 1 gives gold and 3 points, 2 gives silver and 2, and 3 gives
            // bronze and 1. For example, kolkrat 2 fails the first test and passes the second, so
            // Srebrna starts.
            if(skriptaNamigi.kolkrat <= 1)
            {
                StartCoroutine("Zlata");
                Tocke.PointsSlon = 3;
            }
            else if(skriptaNamigi.kolkrat <= 2 &&  (skriptaNamigi.kolkrat > 1))
            {
                StartCoroutine("Srebrna");
                Tocke.PointsSlon = 2;
            }
            else if (skriptaNamigi.kolkrat <= 3 && (skriptaNamigi.kolkrat > 2))
            {
                StartCoroutine("Bronasta");
                Tocke.PointsSlon = 1;
            }
            else if (skriptaNamigi.kolkrat >= 4)
            {
                // This branch stores no points, and Ponovilivel loads scene 6 without setting
                // kampol.
                StartCoroutine("Ponovilivel");
            }
        }


    }

    /// <summary>
    /// Unity calls this on a click over this object's collider. Clicks only act while
    /// Tocke.CanDragUkaz is true.
    /// </summary>
    private void OnMouseDown()
    {
        if (Tocke.CanDragUkaz)
        {
            // Closing CanDragUkaz first makes further clicks do nothing while a coroutine runs;
            // every coroutine except Seumije opens it again at its end.
            Tocke.CanDragUkaz = false;
            playprogram = false;
            
            // Puts every animation back to its start before a new run: the walker flags go up, the
            // walkers go behind, and only the dirty elephant (order 3) shows.
            navrhulestve = false;
            skriptaPlezanje.PejdNazaj = false;
            skriptaAnimacija.HojaL = true;
            skriptaAnimacija.HojaV = true;
            skriptaAnimacija.Plezanje = true;
            zacHojaLrend.sortingOrder = 0;
            zacHojaVrend.sortingOrder = 0;
            zacNazajVrend.sortingOrder = 0;
            CistSlonrend.sortingOrder = 0;
            UmazanSlonrend.sortingOrder = 3;
            UmivanjeSlonrend.sortingOrder = 0;
            foreach (GameObject x in skriptaTerminal.commandListSlon)
            {
                Debug.Log(x);
            }

            Debug.Log("Kliknjen");
            dokje = 0;
            // Counts the matching prefix. For example, names ukaz6, ukaz4, ukaz2 give dokje 1 at i
            // 0, dokje 2 at i 1, and then a break at i 2 because ukaz2 is not ukaz1, so dokje ends
            // at 2. An empty list leaves dokje at 0.
            for (int i = 0; i < skriptaTerminal.commandListSlon.Count; i++)
            {
                // This is reached only when all six earlier entries matched, because any mismatch
                // breaks first. It stops the loop before pravilniUkazi, which has six entries, is
                // indexed past its end.
                if (i > 5)
                {
                    dokje = i;
                    Debug.Log("Prevec ukazov");
                    Debug.Log(dokje);
                    break;
                }

                if (skriptaTerminal.commandListSlon[i].name == pravilniUkazi[i])
                {
                    dokje = (i +1);
                    
                }
                else
                {
                    
                    break;
                }
            }

            // Each count plays the animation up to that many correct steps: 0 only shows the error
            // sprite, and 1 to 5 play further stages before the error.
            if(dokje == 0)
            {
                StartCoroutine("Ncprou");
            }
            else if (dokje == 1)
            {
                StartCoroutine("Lestev");
            }
            else if (dokje == 2)
            {
                StartCoroutine("Vedro");
            }
            else if (dokje == 3)
            {
                StartCoroutine("Plezam");
            }
            else if (dokje == 4)
            {
                StartCoroutine("Zajfam");
            }
            else if (dokje == 5)
            {
                StartCoroutine("Gremdol");
            }
            else if (dokje == 6 && skriptaTerminal.commandListSlon.Count == 6)
            {
                StartCoroutine("Seumije");
            }
            else if (dokje == 6 && skriptaTerminal.commandListSlon.Count > 6)
            {
                StartCoroutine("Seumije1");
            }
           

        }




    }
    /// <summary>
    /// Shows the thank-you sprite for 2.5 s and then the gold sprite for 2.5 s, so kampol is set
    /// about 5 s after Update starts it.
    /// </summary>
    IEnumerator Zlata()
    {
        Hvalarend.sortingOrder = 10;
        yield return new WaitForSeconds(2.5f);
        Hvalarend.sortingOrder = 0;
        Zlatarend.sortingOrder = 20;

        yield return new WaitForSeconds(2.5f);
        Zlatarend.sortingOrder = 0;
        kampol = true;
    }
    /// <summary>
    /// Same timing as Zlata, with the silver sprite.
    /// </summary>
    IEnumerator Srebrna()
    {
        Hvalarend.sortingOrder = 10;
        yield return new WaitForSeconds(2.5f);
        Hvalarend.sortingOrder = 0;
        Srebrnarend.sortingOrder = 20;

        yield return new WaitForSeconds(2.5f);
        Srebrnarend.sortingOrder = 0;
        kampol = true;
        

    }
    /// <summary>
    /// Same timing as Zlata, with the bronze sprite.
    /// </summary>
    IEnumerator Bronasta()
    {
        Hvalarend.sortingOrder = 10;
        yield return new WaitForSeconds(2.5f);
        Hvalarend.sortingOrder = 0;
        Bronastarend.sortingOrder = 20;

        yield return new WaitForSeconds(2.5f);
        Bronastarend.sortingOrder = 0;
        kampol = true;

    }

    /// <summary>
    /// Shows the thank-you sprite, then the too-many-hints sprite for 4.5 s, then loads scene 6.
    /// </summary>
    IEnumerator Ponovilivel()
    {
        Hvalarend.sortingOrder = 10;
        yield return new WaitForSeconds(2.5f);
        Hvalarend.sortingOrder = 0;
        Prevecrend.sortingOrder = 20;

        yield return new WaitForSeconds(4.5f);
        SceneManager.LoadScene(6);
    }
    /// <summary>
    /// Shows the error sprite for 3 s and then reopens input. It changes no animation state.
    /// </summary>
    IEnumerator Ncprou()
    {
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        Napakarend.sortingOrder = 0;
        playprogram = true;
        Tocke.CanDragUkaz = true;

    }
    /// <summary>
    /// Plays only the ladder walk: the 0.1 s wait after lowering HojaL comes before StartAnimation,
    /// then 11.5 s of walking, then 3 s of the error sprite, about 14.6 s in all.
    /// </summary>
    IEnumerator Lestev()
    {
        skriptaAnimacija.HojaL = false;      
        yield return new WaitForSeconds(0.1f);
        skriptaLestev.StartAnimation();
        zacHojaLrend.sortingOrder = 5;
        skriptaLestev.startMoving1 = true;
        yield return new WaitForSeconds(11.5f);
        zacHojaLrend.sortingOrder = 0;
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        skriptaAnimacija.HojaL = true;
        Napakarend.sortingOrder = 0;
        playprogram = true;
        skriptaAnimacija.HojaL = true;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Adds the bucket walk to the ladder walk: 0.1 + 11 + 0.1 + 8.5 s of animation, then 3 s of
    /// the error sprite, 22.7 s in all.
    /// </summary>
    IEnumerator Vedro()
    {
        skriptaAnimacija.HojaL = false;
        skriptaVedro.startMoving = false;
        yield return new WaitForSeconds(0.1f);
        skriptaLestev.StartAnimation();
        zacHojaLrend.sortingOrder = 5;
        skriptaLestev.startMoving1 = true;
        yield return new WaitForSeconds(11);
        // While HojaV is true, HojazVedrom snaps its object back to the start every frame, so it
        // has to be false before the bucket walk can move.
        skriptaAnimacija.HojaV = false;
        yield return new WaitForSeconds(0.1f);
        skriptaVedro.StartAnimation();
        skriptaVedro.startMoving = true;
        yield return new WaitForSeconds(8.5f);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        skriptaAnimacija.HojaL = true;
        Napakarend.sortingOrder = 0;
        zacHojaLrend.sortingOrder = 0;
        Plezanjerend.sortingOrder = 0;
        zacHojaVrend.sortingOrder = 0;
        playprogram = true;
        skriptaAnimacija.HojaL = true;
        Tocke.CanDragUkaz = true;

    }
    /// <summary>
    /// Adds the climb up to the bucket walk, then shows the error sprite and restores the walker
    /// and climber sprites.
    /// </summary>
    IEnumerator Plezam()
    {
        skriptaAnimacija.HojaL = false;
        skriptaVedro.startMoving = false;
        yield return new WaitForSeconds(0.1f);
        skriptaLestev.StartAnimation();
        zacHojaLrend.sortingOrder = 5;
        skriptaLestev.startMoving1 = true;
        yield return new WaitForSeconds(11);
        skriptaAnimacija.HojaV = false;
        yield return new WaitForSeconds(0.1f);
        // Unlike Vedro, this sets startMoving before calling StartAnimation; both happen in the
        // same frame.
        skriptaVedro.startMoving = true;
        skriptaVedro.StartAnimation();
        
        skriptaAnimacija.HojaL = true;
        skriptaAnimacija.Plezanje = false;
        yield return new WaitForSeconds(7f);
        Plezanjerend.sortingOrder = 5;       
        skriptaPlezanje.StartAnimationGorDol();
        skriptaPlezanje.startMovingGor = true;
        // Raising HojaV after the walk snaps the bucket walker back to its start. This also stops
        // HojazVedrom from forcing the climber's order to 5 every frame once the walker has
        // reached the end.
        skriptaAnimacija.HojaV = true;
        yield return new WaitForSeconds(7f);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        Napakarend.sortingOrder = 0;
        playprogram = true;
        navrhulestve = true;
        skriptaAnimacija.Plezanje = true;
        Plezanjerend.sortingOrder = 0;
        zacHojaVrend.sortingOrder = 0;
        zacNazajVrend.sortingOrder = 0;
        navrhulestve = false;
        Tocke.CanDragUkaz = true;

    }
    /// <summary>
    /// Adds the washing step after the climb, calling StartAnimationUmivanje twice 1.5 s apart and
    /// then playing the dirty-elephant animation for 6.5 s before the error sprite.
    /// </summary>
    IEnumerator Zajfam()
    {
        skriptaAnimacija.HojaL = false;
        skriptaVedro.startMoving = false;
        yield return new WaitForSeconds(0.1f);
        skriptaLestev.StartAnimation();
        zacHojaLrend.sortingOrder = 5;
        skriptaLestev.startMoving1 = true;
        yield return new WaitForSeconds(11f);
        skriptaAnimacija.HojaV = false;
        yield return new WaitForSeconds(0.1f);
        skriptaVedro.StartAnimation();
        skriptaVedro.startMoving = true;
        skriptaAnimacija.HojaL = true;
        skriptaAnimacija.Plezanje = false;
        yield return new WaitForSeconds(7f);
        Plezanjerend.sortingOrder = 5;
        skriptaPlezanje.StartAnimationGorDol();
        skriptaPlezanje.startMovingGor = true;
        skriptaAnimacija.HojaV = true;
        yield return new WaitForSeconds(7f);
        skriptaPlezanje.StartAnimationUmivanje();
        yield return new WaitForSeconds(1.5f);
        skriptaPlezanje.StartAnimationUmivanje();
        skriptaMiljenje.PredvajajMiljenje();
        yield return new WaitForSeconds(6.5f);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        Napakarend.sortingOrder = 0;
        playprogram = true;
        navrhulestve = true;
        skriptaAnimacija.Plezanje = true;
        Plezanjerend.sortingOrder = 0;
        zacHojaVrend.sortingOrder = 0;
        zacNazajVrend.sortingOrder = 0;
        CistSlonrend.sortingOrder = 0;
        // The dirty elephant goes back to order 3 and the clean and washing sprites to 0, which is
        // the same picture OnMouseDown sets up.
        UmazanSlonrend.sortingOrder = 3;
        UmivanjeSlonrend.sortingOrder = 0;
        navrhulestve = false;
        Tocke.CanDragUkaz = true;


    }

    /// <summary>
    /// Adds the climb down and the walk back after the washing step, then shows the error sprite
    /// and resets everything the earlier steps changed.
    /// </summary>
    IEnumerator Gremdol()
    {
        skriptaAnimacija.HojaL = false;
        skriptaVedro.startMoving = false;
        yield return new WaitForSeconds(0.1f);
        skriptaLestev.StartAnimation();
        zacHojaLrend.sortingOrder = 5;
        skriptaLestev.startMoving1 = true;
        yield return new WaitForSeconds(11f);
        skriptaAnimacija.HojaV = false;
        yield return new WaitForSeconds(0.1f);
        skriptaVedro.StartAnimation();
        skriptaVedro.startMoving = true;
        skriptaAnimacija.HojaL = true;
        skriptaAnimacija.Plezanje = false;
        yield return new WaitForSeconds(7f);
        Plezanjerend.sortingOrder = 5;
        skriptaPlezanje.StartAnimationGorDol();
        skriptaPlezanje.startMovingGor = true;
        skriptaAnimacija.HojaV = true;
        yield return new WaitForSeconds(7f);
        skriptaPlezanje.StartAnimationUmivanje();
        yield return new WaitForSeconds(1.5f);
        skriptaPlezanje.StartAnimationUmivanje();
        skriptaMiljenje.PredvajajMiljenje();
        yield return new WaitForSeconds(6.5f);
        skriptaPlezanje.StartAnimationGorDol();
        // startMovingDol sends the climber down, and PejdNazaj, set 5 s later, starts the walk
        // back shown by NazajVedroHoja.
        skriptaPlezanje.startMovingDol = true;
        yield return new WaitForSeconds(5f);
        zacNazajVrend.sortingOrder = 5;
        skriptaPlezanje.PejdNazaj = true;
        yield return new WaitForSeconds(0.1f);
        Plezanjerend.sortingOrder = 0;
        yield return new WaitForSeconds(6f);
        skriptaAnimacija.Plezanje = true;
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        Napakarend.sortingOrder = 0;
        playprogram = true;
        skriptaPlezanje.PejdNazaj = false;
        skriptaAnimacija.Plezanje = true;
        Plezanjerend.sortingOrder = 0;
        zacHojaVrend.sortingOrder = 0;
        zacNazajVrend.sortingOrder = 0;
        CistSlonrend.sortingOrder = 0;
        UmazanSlonrend.sortingOrder = 3;
        UmivanjeSlonrend.sortingOrder = 0;
        Tocke.CanDragUkaz = true;


    }

    /// <summary>
    /// Plays the whole sequence and ends with the washing animation. Unlike the failing runs, it
    /// sets alijekonc instead of showing the error sprite and leaves playprogram false.
    /// </summary>
    IEnumerator Seumije()
    {
        skriptaAnimacija.HojaL = false;
        skriptaVedro.startMoving = false;
        yield return new WaitForSeconds(0.1f);
        skriptaLestev.StartAnimation();
        zacHojaLrend.sortingOrder = 5;
        skriptaLestev.startMoving1 = true;
        yield return new WaitForSeconds(11f);
        skriptaAnimacija.HojaV = false;
        yield return new WaitForSeconds(0.1f);
        skriptaVedro.StartAnimation();
        skriptaVedro.startMoving = true;
        skriptaAnimacija.HojaL = true;
        skriptaAnimacija.Plezanje = false;
        yield return new WaitForSeconds(7f);
        Plezanjerend.sortingOrder = 5;
        skriptaPlezanje.StartAnimationGorDol();
        skriptaPlezanje.startMovingGor = true;
        skriptaAnimacija.HojaV = true;
        yield return new WaitForSeconds(7f);
        skriptaPlezanje.StartAnimationUmivanje();
        yield return new WaitForSeconds(1.5f);
        skriptaPlezanje.StartAnimationUmivanje();
        skriptaMiljenje.PredvajajMiljenje();      
        yield return new WaitForSeconds(5.5f);
        
            skriptaPlezanje.StartAnimationGorDol();
            skriptaPlezanje.startMovingDol = true;
        
       
        
        
        yield return new WaitForSeconds(5f);
        zacNazajVrend.sortingOrder = 5;
        skriptaPlezanje.PejdNazaj = true;
        yield return new WaitForSeconds(0.1f);
        Plezanjerend.sortingOrder = 0;
        yield return new WaitForSeconds(7f);
        // The washing animation is played only in the runs where all six commands are correct.
        skriptaUmivanje.PredvajajUmivanje();
        yield return new WaitForSeconds(4f);
        skriptaPlezanje.PejdNazaj = false;
        alijekonc = true;
        skriptaAnimacija.Plezanje = true;
        // Input stays shut while the medal shows; the next scene's Start opens it again.
        Tocke.CanDragUkaz = false;
    }

    /// <summary>
    /// Plays the same full sequence as Seumije, but for a program longer than six commands. It then
    /// shows the Predolg sprite for 5 s and resets the scene so the player can try again.
    /// </summary>
    IEnumerator Seumije1()
    {
        skriptaAnimacija.HojaL = false;
        skriptaVedro.startMoving = false;
        yield return new WaitForSeconds(0.1f);
        skriptaLestev.StartAnimation();
        zacHojaLrend.sortingOrder = 5;
        skriptaLestev.startMoving1 = true;
        yield return new WaitForSeconds(11f);
        skriptaAnimacija.HojaV = false;
        yield return new WaitForSeconds(0.1f);
        skriptaVedro.StartAnimation();
        skriptaVedro.startMoving = true;
        skriptaAnimacija.HojaL = true;
        skriptaAnimacija.Plezanje = false;
        yield return new WaitForSeconds(7f);
        Plezanjerend.sortingOrder = 5;
        skriptaPlezanje.StartAnimationGorDol();
        skriptaPlezanje.startMovingGor = true;
        skriptaAnimacija.HojaV = true;
        yield return new WaitForSeconds(7f);
        Plezanjerend.sortingOrder = 5;
        skriptaPlezanje.StartAnimationUmivanje();
        yield return new WaitForSeconds(1.5f);
        skriptaPlezanje.StartAnimationUmivanje();
        skriptaMiljenje.PredvajajMiljenje();

        yield return new WaitForSeconds(5.5f);

        skriptaPlezanje.StartAnimationGorDol();
        skriptaPlezanje.startMovingDol = true;




        yield return new WaitForSeconds(5f);
        zacNazajVrend.sortingOrder = 5;
        skriptaPlezanje.PejdNazaj = true;
        yield return new WaitForSeconds(0.1f);
        Plezanjerend.sortingOrder = 0;
        yield return new WaitForSeconds(7f);
        skriptaAnimacija.Plezanje = true;
        skriptaUmivanje.PredvajajUmivanje();
        yield return new WaitForSeconds(4f);
        skriptaPlezanje.PejdNazaj = false;
        // Unlike Seumije, this run does not set alijekonc, so no medal or scene change follows.
        Predolgrend.sortingOrder = 10;

        yield return new WaitForSeconds(5f);
        Predolgrend.sortingOrder = 0;
        zacHojaLrend.sortingOrder = 0;
        zacHojaVrend.sortingOrder = 0;
        zacNazajVrend.sortingOrder = 0;
        CistSlonrend.sortingOrder = 0;
        // Restores the start picture and flags that OnMouseDown sets up, then reopens input.
        UmazanSlonrend.sortingOrder = 3;
        UmivanjeSlonrend.sortingOrder = 0;
        playprogram = true;
        skriptaAnimacija.HojaL = true;
        skriptaAnimacija.HojaV = true;
        Tocke.CanDragUkaz = true;



    }


}
