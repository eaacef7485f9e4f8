using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds references to the dressing-step scripts and can flash the "navod" bubble.
/// </summary>
public class oblaki_navodila : MonoBehaviour
{
    // skripte potrebne za preverjanje če je bilo nekaj pravilno oblečeno
    private majca skriptaMajca;
    public GameObject majcaobjekt;
    private hlace skriptaHlace;
    public GameObject hlaceobjekt;
    private cevlji skriptaCevlji;
    public GameObject cevljiobjekt;
    private zobna1 skriptaZobna;
    public GameObject zobnaobjkt;

    private SpriteRenderer rend;
    private GameObject oblacek1ref;

    // Start is called before the first frame update
    void Start()
    {
        oblacek1ref = GameObject.Find("navod");
        rend = oblacek1ref.GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Shows the bubble for 2.5 seconds, then hides it; started by name from elsewhere if used.
    /// </summary>
    IEnumerator Prikaz()
    {
        rend.sortingOrder = 100;
        yield return new WaitForSeconds(2.5f);
        rend.sortingOrder = 0;
       
    }
}
