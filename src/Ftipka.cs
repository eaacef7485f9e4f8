/*
 * Piano key F: a click that both this key's own lock and Klavir's nepritisni flag allow sends "F"
 * to Klavir.vnesiZnak. It then raises the pobarvanF highlight sprite to the front for half a
 * second and ignores further clicks on this key during that time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Ftipka : MonoBehaviour
{
    private GameObject klavirRef;
    private Klavir skripta;
    private GameObject pobarvanFref;
    private SpriteRenderer rend;
    private bool alilahkopritisnem;
    // Start is called before the first frame update
    void Start()
    {
        klavirRef = GameObject.Find("nadzorKlavir");
        skripta = klavirRef.GetComponent<Klavir>();
        pobarvanFref = GameObject.Find("pobarvanF");
        rend = pobarvanFref.GetComponent<SpriteRenderer>();
        alilahkopritisnem = true;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void OnMouseDown()
    {
        if (alilahkopritisnem && (skripta.nepritisni == true))
        {
            skripta.vnesiZnak("F");
            alilahkopritisnem = false;
            // The coroutine is started by its name, so this string must keep matching the prikaz
            // method.
            StartCoroutine("prikaz");
        }
    }
    IEnumerator prikaz()
    {
        rend.sortingOrder = 100;
        yield return new WaitForSeconds(0.5f);
        rend.sortingOrder = 0;
        alilahkopritisnem = true;
    }
}
