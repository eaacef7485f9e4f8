/*
 * Runs the piano memory game: key scripts pass letters to vnesiZnak, and preveri compares the
 * typed string with the current target from the tipke component. A wrong letter clears the input,
 * counts a mistake and shows error pictures. A completed string advances level and, after a
 * message, has tipke draw the next target. The message coroutines set nepritisni false, and the
 * key scripts read it to ignore clicks meanwhile. After the third round, the mistake count sets
 * Tocke.PointsPanda and picks the medal that is shown.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Klavir : MonoBehaviour
{
    tipke skripta;
    public GameObject tipkeobjekt;

    /// <summary>
    /// Set true only at the end of a medal sequence; KoncPanda checks it before a click changes
    /// scene.
    /// </summary>
    public bool alijekonec;


    /// <summary>
    /// Index of the current round: 0 to 2 while playing, 3 once all rounds are solved.
    /// </summary>
    int level;
    string trenutna;
    bool aliPravilno;

    SpriteRenderer pandarend;
    GameObject pandaref;

    SpriteRenderer oblakrend;
    GameObject oblakref;

    SpriteRenderer novLivelrend;
    GameObject novLivelref;
    public bool nepritisni;

    SpriteRenderer koncrend;
    GameObject koncref;

    SpriteRenderer TockeZrend;
    GameObject TockeZref;
    SpriteRenderer TockeSrend;
    GameObject TockeSref;
    SpriteRenderer TockeBrend;
    GameObject TockeBref;

    SpriteRenderer Hvalarend;
    GameObject Hvalaref;

    List<GameObject> niztipk;

    float startX, startY, offset;

    /// <summary>
    /// Counts mistakes over all three rounds; it is not reset between rounds.
    /// </summary>
    int napake;
    // Start is called before the first frame update
    void Start()
    {
        niztipk = new List<GameObject>();
        tipkeobjekt = GameObject.Find("razporejanjeTipk");
        skripta = tipkeobjekt.GetComponent<tipke>();
        Debug.Log(skripta.pravilneResitve);
        napake = 0;
        level = 0;
        trenutna = string.Empty;
        aliPravilno = true;
        nepritisni = true;
        alijekonec = false;
        // Indexes the first sequence, so tipke's Start must already have filled pravilneResitve or
        // this line throws.
        Debug.Log(skripta.pravilneResitve[0][0]);
        pandaref = GameObject.Find("vesela");
        pandarend = pandaref.GetComponent<SpriteRenderer>();
        oblakref = GameObject.Find("napaka");
        oblakrend = oblakref.GetComponent<SpriteRenderer>();
        koncref = GameObject.Find("koncPanda");
        koncrend = koncref.GetComponent<SpriteRenderer>();
        novLivelref = GameObject.Find("novLivel");
        novLivelrend = novLivelref.GetComponent<SpriteRenderer>();
        TockeZref = GameObject.Find("pan_toc_zlat");
        TockeZrend = TockeZref.GetComponent<SpriteRenderer>();
        TockeSref = GameObject.Find("pan_toc_sreb");
        TockeSrend = TockeSref.GetComponent<SpriteRenderer>();
        TockeBref = GameObject.Find("pan_toc_bro");
        TockeBrend = TockeBref.GetComponent<SpriteRenderer>();
        Hvalaref = GameObject.Find("hvala_pandaP");
        Hvalarend = Hvalaref.GetComponent<SpriteRenderer>();
        skripta.Narisi(level);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void vnesiZnak(string znak)
    {
        trenutna = trenutna + znak;
        Debug.Log(trenutna);
        preveri();
    }
    void preveri()
    {
        Debug.Log(skripta.pravilneResitve[level]);
        // Each key press appends one letter, and earlier letters already passed, so in practice
        // only the last one can differ. For example, with target "ACDEF", typing "AC" then "G"
        // gives "ACG", which fails at index 2. A mismatch empties trenutna, which also ends the
        // loop with aliPravilno false.
        for(int i = 0; i < trenutna.Length; i++)
        {
            aliPravilno = true;
            if (trenutna[i] != skripta.pravilneResitve[level][i])
            {
                
                nepritisni = false;
                trenutna = string.Empty;
                StartCoroutine("prikaz");
                StartCoroutine("prikaznapisa");
                aliPravilno = false;
                napake = napake + 1;
            }
        }
        // A correct string of full length solves the round; a shorter correct prefix just waits
        // for more keys.
        if (aliPravilno && (trenutna.Length == skripta.pravilneResitve[level].Length))
        {
            Debug.Log("Vaša rešitev je pravilna, drug livel");
            level = level + 1;
            trenutna = string.Empty;
            Debug.Log(level);
            

            if (level < 3)
            {
                StartCoroutine("NovLivel");
                Debug.Log("pikaz obklaka za nov livel");
                
            }
        }
        if (level == 3)
        {
            // No key is taken after the third round: there is no sequence left to check it against.
            nepritisni = false;
            // Medal thresholds: 0 to 2 mistakes give 3 points (gold), 3 or 4 give 2 (silver), and
            // 5 or more give 1 (bronze).
            if(napake < 3)
            {
                StartCoroutine("TocZlat");
                Tocke.PointsPanda = 3;
                Debug.Log(Tocke.PointsPanda);    
            }else if(napake < 5 && napake >= 3)
            {
                StartCoroutine("TocSreb");
                Tocke.PointsPanda = 2;
            }else if(napake >= 5)
            {
                StartCoroutine("TocBro");
                Tocke.PointsPanda = 1;
            }
        }
    }
    /// <summary>
    /// Runs on a mistake alongside prikaznapisa: it puts the panda sprite behind others for 2.5
    /// seconds and blocks keys meanwhile.
    /// </summary>
    IEnumerator prikaz()
    {
        nepritisni = false;
        pandarend.sortingOrder = 0;
        yield return new WaitForSeconds(2.5f);
        pandarend.sortingOrder = 100;
        nepritisni = true;
    }
    IEnumerator prikaznapisa()
    {
        nepritisni = false;
        oblakrend.sortingOrder = 100;
        yield return new WaitForSeconds(2.5f);
        oblakrend.sortingOrder = 0;
        nepritisni = true;

    }
    /// <summary>
    /// Shows the new-round picture for 2.5 seconds, then unblocks keys and has tipke draw the
    /// sequence for the already increased level.
    /// </summary>
    IEnumerator NovLivel()
    {
        nepritisni = false;
        novLivelrend.sortingOrder = 100;
        yield return new WaitForSeconds(2.5f);
        novLivelrend.sortingOrder = 0;
        nepritisni = true;
        skripta.Narisi(level);

    }
    /// <summary>
    /// Shows the thanks picture for 3 seconds, then the gold points picture for 3 seconds, then
    /// leaves the end picture up and sets alijekonec.
    /// </summary>
    IEnumerator TocZlat()
    {
        Hvalarend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        Hvalarend.sortingOrder = 0;
        TockeZrend.sortingOrder = 200;
        yield return new WaitForSeconds(3f);
        TockeZrend.sortingOrder = 0;
        koncrend.sortingOrder = 200;
        alijekonec = true;
    }
    /// <summary>
    /// Same timing as TocZlat, with the silver points picture.
    /// </summary>
    IEnumerator TocSreb()
    {
        Hvalarend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        Hvalarend.sortingOrder = 0;
        TockeSrend.sortingOrder = 200;
        yield return new WaitForSeconds(3f);
        TockeSrend.sortingOrder = 0;
        koncrend.sortingOrder = 200;
        alijekonec = true;
    }
    /// <summary>
    /// Same timing as TocZlat, with the bronze points picture.
    /// </summary>
    IEnumerator TocBro()
    {
        Hvalarend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        Hvalarend.sortingOrder = 0;
        TockeBrend.sortingOrder = 200;
        yield return new WaitForSeconds(3f);
        TockeBrend.sortingOrder = 0;
        koncrend.sortingOrder = 200;
        alijekonec = true;
    }

}
