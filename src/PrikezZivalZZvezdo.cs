/*
 * Shows the results scene by reading five static Tocke scores once in Start. For each animal, a
 * score of 3, 2 or 1 raises its gold, silver or bronze sprite to sorting order 10. Start then sums
 * the scores and runs one of two timed frame sequences, each shown by raising one "stric" renderer
 * at a time and dropping it back to 0. Both sequences finish by raising "nadaljuj_koncaj" to 20.
 * Every object is looked up by exact name, and a missing one makes the following GetComponent call
 * throw a NullReferenceException.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PrikezZivalZZvezdo : MonoBehaviour
{
    //panda
    private SpriteRenderer PandaZrend;
    /// <summary>
    /// The Z, S and B renderers per animal are the gold, silver and bronze variants. At most one of
    /// the three is raised.
    /// </summary>
    private GameObject PandaZref;
    private SpriteRenderer PandaSrend;
    private GameObject PandaSref;
    private SpriteRenderer PandaBrend;
    private GameObject PandaBref;

    //slon
    private SpriteRenderer SlonZrend;
    private GameObject SlonZref;
    private SpriteRenderer SlonSrend;
    private GameObject SlonSref;
    private SpriteRenderer SlonBrend;
    private GameObject SlonBref;

    //zirafa
    private SpriteRenderer ZirafaZrend;
    private GameObject ZirafaZref;
    private SpriteRenderer ZirafaSrend;
    private GameObject ZirafaSref;
    private SpriteRenderer ZirafaBrend;
    private GameObject ZirafaBref;
    //zelva
    private SpriteRenderer ZelvaZrend;
    private GameObject ZelvaZref;
    private SpriteRenderer ZelvaSrend;
    private GameObject ZelvaSref;
    private SpriteRenderer ZelvaBrend;
    private GameObject ZelvaBref;
    //tiger
    private SpriteRenderer TigerZrend;
    private GameObject TigerZref;
    private SpriteRenderer TigerSrend;
    private GameObject TigerSref;
    private SpriteRenderer TigerBrend;
    private GameObject TigerBref;

    //zlezemo na prvo drevo
    private SpriteRenderer Stric1rend;
    private GameObject Stric1ref;
    private SpriteRenderer Stric2rend;
    private GameObject Stric2ref;
    //zlezemo na drugo drevo
    private SpriteRenderer Stric3arend;
    private GameObject Stric3aref;
    private SpriteRenderer Stric3brend;
    private GameObject Stric3bref;
    private SpriteRenderer Stric3crend;
    private GameObject Stric3cref;
    //zlezemo na tretje drevo
    private SpriteRenderer Stric4arend;
    private GameObject Stric4aref;
    private SpriteRenderer Stric4brend;
    private GameObject Stric4bref;
    private SpriteRenderer Stric4crend;
    private GameObject Stric4cref;
    private SpriteRenderer Stric4drend;
    private GameObject Stric4dref;

    //to pač pride če se gorilo pokaže ker je bil dovolj
    private SpriteRenderer GorilaTrend;
    /// <summary>
    /// Only JaGorila changes these two. NeGorila leaves both at their scene sorting orders.
    /// </summary>
    private GameObject GorilaTref;
    private SpriteRenderer Gorilarend;
    private GameObject Gorilaref;

    //šme dat nadaljuj ko animacija konča
    private SpriteRenderer Koncrend;
    /// <summary>
    /// Raised to 20 as the last step of either coroutine.
    /// </summary>
    private GameObject Koncref;
    // Start is called before the first frame update
    void Start()
    {

        //panda
        PandaZref = GameObject.Find("panda_zlataa");
        // Each name must match a scene object character for character, including its spelling in
        // the scene.
        PandaZrend = PandaZref.GetComponent<SpriteRenderer>();
        PandaSref = GameObject.Find("panda_srebro");
        PandaSrend = PandaSref.GetComponent<SpriteRenderer>();
        PandaBref = GameObject.Find("panda_bron");
        PandaBrend = PandaBref.GetComponent<SpriteRenderer>();

        //slon
        SlonZref = GameObject.Find("slon_zlata");
        SlonZrend = SlonZref.GetComponent<SpriteRenderer>();
        SlonSref = GameObject.Find("slon_srebrr");
        SlonSrend = SlonSref.GetComponent<SpriteRenderer>();
        SlonBref = GameObject.Find("slon_bron");
        SlonBrend = SlonBref.GetComponent<SpriteRenderer>();

        //zirafa
        ZirafaZref = GameObject.Find("zirafa_zlato");
        ZirafaZrend = ZirafaZref.GetComponent<SpriteRenderer>();
        ZirafaSref = GameObject.Find("zirafa_sreb");
        ZirafaSrend = ZirafaSref.GetComponent<SpriteRenderer>();
        ZirafaBref = GameObject.Find("zirafa_bron");
        ZirafaBrend = ZirafaBref.GetComponent<SpriteRenderer>();

        //zelva
        ZelvaZref = GameObject.Find("zelvica_zlat");
        ZelvaZrend = ZelvaZref.GetComponent<SpriteRenderer>();
        ZelvaSref = GameObject.Find("zelvica_sreb");
        ZelvaSrend = ZelvaSref.GetComponent<SpriteRenderer>();
        ZelvaBref = GameObject.Find("zelvica_bron");
        ZelvaBrend = ZelvaBref.GetComponent<SpriteRenderer>();

        //tiger
        TigerZref = GameObject.Find("tigr1_zlato");
        TigerZrend = TigerZref.GetComponent<SpriteRenderer>();
        TigerSref = GameObject.Find("tigr1_srebro");
        TigerSrend = TigerSref.GetComponent<SpriteRenderer>();
        TigerBref = GameObject.Find("tigr1_bron");
        TigerBrend = TigerBref.GetComponent<SpriteRenderer>();

        //zlezemo na drevo 1
        Stric1ref = GameObject.Find("stric1");
        Stric1rend = Stric1ref.GetComponent<SpriteRenderer>();
        Stric2ref = GameObject.Find("stric2");
        Stric2rend = Stric2ref.GetComponent<SpriteRenderer>();
        //drevo 2
        Stric3aref = GameObject.Find("stric3a");
        Stric3arend = Stric3aref.GetComponent<SpriteRenderer>();
        Stric3bref = GameObject.Find("stric3b");
        Stric3brend = Stric3bref.GetComponent<SpriteRenderer>();
        Stric3cref = GameObject.Find("stric3c");
        Stric3crend = Stric3cref.GetComponent<SpriteRenderer>();
        //drevo 3
        Stric4aref = GameObject.Find("stric4a");
        Stric4arend = Stric4aref.GetComponent<SpriteRenderer>();
        Stric4bref = GameObject.Find("stric4b");
        Stric4brend = Stric4bref.GetComponent<SpriteRenderer>();
        Stric4cref = GameObject.Find("stric4c");
        Stric4crend = Stric4cref.GetComponent<SpriteRenderer>();
        Stric4dref = GameObject.Find("stric4d");
        Stric4drend = Stric4dref.GetComponent<SpriteRenderer>();

        //Gorila
        GorilaTref = GameObject.Find("gorilla3");
        GorilaTrend = GorilaTref.GetComponent<SpriteRenderer>();
        Gorilaref = GameObject.Find("gorilla");
        Gorilarend = Gorilaref.GetComponent<SpriteRenderer>();

        Koncref = GameObject.Find("nadaljuj_koncaj");
        Koncrend = Koncref.GetComponent<SpriteRenderer>();

        //zvezdice za pando
        if (Tocke.PointsPanda == 3)
        {
            PandaZrend.sortingOrder = 10;
        }
        else if (Tocke.PointsPanda == 2)
        {
            PandaSrend.sortingOrder = 10;
        }
        else if (Tocke.PointsPanda == 1)
        {
            PandaBrend.sortingOrder = 10;
        }
        //zvezdice za slona
        if (Tocke.PointsSlon == 3)
        {
            SlonZrend.sortingOrder = 10;
        }
        else if (Tocke.PointsSlon == 2)
        {
            SlonSrend.sortingOrder = 10;
        }
        else if (Tocke.PointsSlon == 1)
        {
            SlonBrend.sortingOrder = 10;
        }
        //zvezdice za zirafo
        if (Tocke.PointsZirafa == 3)
        {
            ZirafaZrend.sortingOrder = 10;
        }
        else if (Tocke.PointsZirafa == 2)
        {
            ZirafaSrend.sortingOrder = 10;
        }
        else if (Tocke.PointsZirafa == 1)
        {
            ZirafaBrend.sortingOrder = 10;
        }
        //zvezdice za zelvo
        if (Tocke.PointsZelva == 3)
        {
            ZelvaZrend.sortingOrder = 10;
        }
        else if (Tocke.PointsZelva == 2)
        {
            ZelvaSrend.sortingOrder = 10;
        }
        else if (Tocke.PointsZelva == 1)
        {
            ZelvaBrend.sortingOrder = 10;
        }
        //zvezdice za tigra
        if (Tocke.PointsTiger == 3)
        {
            TigerZrend.sortingOrder = 10;
        }
        else if (Tocke.PointsTiger == 2)
        {
            TigerSrend.sortingOrder = 10;
        }
        else if (Tocke.PointsTiger == 1)
        {
            TigerBrend.sortingOrder = 10;
        }

        // The threshold is a plain sum. For example, scores of 3, 3, 3, 2, 2 give 13 and start
        // JaGorila, while 3, 3, 3, 2, 1 give 12 and start NeGorila. The check runs once in Start,
        // so score changes after the scene loads are not reflected.
        if (Tocke.PointsPanda + Tocke.PointsSlon + Tocke.PointsTiger + Tocke.PointsZelva + Tocke.PointsZirafa >= 13)
        {
            // Both coroutines are started by name string, so their method names must stay exactly
            // as written.
            StartCoroutine("JaGorila");
        }
        else 
        {
            StartCoroutine("NeGorila");
        }
       
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Frames here are raised to 10, the same order as the medal sprites, while JaGorila uses 20.
    /// </summary>
    IEnumerator NeGorila()
    {
        // Frames are swapped by raising one renderer and resetting it to 0, with a 0.1 s gap so
        // only one frame is on top at a time; this path uses frames stric1 to stric3c and takes about
        // 25 s in total.
        yield return new WaitForSeconds(1.5f);
        Stric1rend.sortingOrder = 10;
        yield return new WaitForSeconds(5);
        Stric1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        Stric2rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Stric2rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        Stric3arend.sortingOrder = 10;
        yield return new WaitForSeconds(6);
        Stric3arend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        Stric3brend.sortingOrder = 10;
        yield return new WaitForSeconds(2.5f);
        Stric3brend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        Stric3crend.sortingOrder = 10;
        yield return new WaitForSeconds(7);
        Stric3crend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        // Reached 25.5 s after Start.
        Koncrend.sortingOrder = 20;
    }

    /// <summary>
    /// Frames here use order 20, above the medal sprites at 10, and the whole run takes 26.6 s
    /// before the continue sprite appears. The second frame is held 2.5 s instead of the 3 s used
    /// in NeGorila.
    /// </summary>
    IEnumerator JaGorila() 
    {
        // This path uses stric1, stric2 and then stric4a to stric4d, skipping the second-tree frames
        // stric3a to stric3c.
        yield return new WaitForSeconds(1.5f);
        Stric1rend.sortingOrder = 20;
        yield return new WaitForSeconds(5);
        Stric1rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        Stric2rend.sortingOrder = 20;
        yield return new WaitForSeconds(2.5f);
        Stric2rend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        Stric4arend.sortingOrder = 20;
        yield return new WaitForSeconds(5);
        Stric4arend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        Stric4brend.sortingOrder = 20;
        yield return new WaitForSeconds(2.5f);
        Stric4brend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        Stric4crend.sortingOrder = 20;
        // Hides the gorilla3 object and brings the gorilla object forward at the same moment stric4c
        // appears.
        GorilaTrend.sortingOrder = 0;
        Gorilarend.sortingOrder = 10;
        yield return new WaitForSeconds(2.5f);
        Stric4crend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        Stric4drend.sortingOrder = 20;
        yield return new WaitForSeconds(7);
        Stric4drend.sortingOrder = 0;
        yield return new WaitForSeconds(0.1f);
        // Same final step as NeGorila, with the same order 20, so the continue sprite looks
        // identical on both paths.
        Koncrend.sortingOrder = 20;
    }
}
