/*
 * Clicking this key sends "C" to the Klavir on "nadzorKlavir" and lifts the "pobarvanC" sprite to
 * draw order 100 for half a second, ignoring further clicks until it drops back.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Ctipka : MonoBehaviour
{
    GameObject klavirRef;
    Klavir skripta;
    private SpriteRenderer rend;
    private GameObject pobarvanCref;
    bool alilahkopritisnem;
    // Start is called before the first frame update
    void Start()
    {
        klavirRef = GameObject.Find("nadzorKlavir");
        skripta = klavirRef.GetComponent<Klavir>();
        Debug.Log(skripta.nepritisni);
        pobarvanCref = GameObject.Find("pobarvanC");
        rend = pobarvanCref.GetComponent<SpriteRenderer>();
        alilahkopritisnem = true;
        // Every key's click checks nepritisni, so key clicks are accepted only once this has been
        // set true.
        skripta.nepritisni = true;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    // spremljanje dogodkov s tipk 
    void OnMouseDown()
    {
        if (alilahkopritisnem == true && skripta.nepritisni == true)
        {
            skripta.vnesiZnak("C");
            alilahkopritisnem = false;
            // The coroutine is started by name, so renaming prikaz stops the highlight and leaves
            // alilahkopritisnem false for good.
            StartCoroutine("prikaz");
        }
    }
    IEnumerator prikaz()
    {

        rend.sortingOrder = 100; //lahko gor
        yield return new WaitForSeconds(0.5f);
        rend.sortingOrder = 0; // mora dol
        alilahkopritisnem = true;
    }
}
