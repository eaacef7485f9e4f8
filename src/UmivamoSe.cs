/*
 * Plays a 3 s washing animation. SloninMilo is brought to order 3 during the wash, then dropped to
 * 0, and cistSlon is raised to 3 so the clean elephant shows. Milimose raises SloninMilo to 2
 * after its soaping.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UmivamoSe : MonoBehaviour
{

    public Animator anim1;

    //za postavljanje en sortingorder
    public SpriteRenderer rend1;
    public GameObject Cistref;

    public SpriteRenderer rend;
    public GameObject Namiljenref;

    // Start is called before the first frame update
    void Start()
    {
        anim1 = GetComponent<Animator>();
        Cistref = GameObject.Find("cistSlon");
        rend1 = Cistref.GetComponent<SpriteRenderer>();

        Namiljenref = GameObject.Find("SloninMilo");
        rend = Namiljenref.GetComponent<SpriteRenderer>();

        // cistSlon stays behind until a wash finishes.
        rend1.sortingOrder = 0;

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void PredvajajUmivanje()
    {
        StartCoroutine("Umivanje");

    }


    IEnumerator Umivanje()
    {
        rend.sortingOrder = 3;
        anim1.SetBool("AliseUmiva", true);
        yield return new WaitForSeconds(3.0f);
        anim1.SetBool("AliseUmiva", false);
        rend.sortingOrder = 0;
        rend1.sortingOrder = 3;
    }
}
