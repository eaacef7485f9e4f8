using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Piano key D; flashes its highlight and reports the note to Klavir.
/// </summary>
public class Dtipka : MonoBehaviour
{
    GameObject klavirRef;
    Klavir skripta;
    private SpriteRenderer rend;
    private GameObject pobarvanDref;
    bool alilahkopritisnem;
    // Start is called before the first frame update
    void Start()
    {
        klavirRef = GameObject.Find("nadzorKlavir");
        skripta = klavirRef.GetComponent<Klavir>();
        pobarvanDref = GameObject.Find("pobarvanD");
        rend = pobarvanDref.GetComponent<SpriteRenderer>();
        alilahkopritisnem = true;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    // spremljanje dogodkov s tipk 
    void OnMouseDown()
    {
        // Both flags must allow it: this key is not mid-flash and Klavir accepts input.
        if (alilahkopritisnem == true && skripta.nepritisni == true)
        {
            skripta.vnesiZnak("D");
            alilahkopritisnem = false;
            StartCoroutine("prikaz");
        }
    }
    /// <summary>
    /// Shows the highlight for half a second, then unlocks the key.
    /// </summary>
    IEnumerator prikaz()
    {

        rend.sortingOrder = 100; //lahko gor
        yield return new WaitForSeconds(0.5f);
        rend.sortingOrder = 0; // mora dol
        alilahkopritisnem = true;
    }
}
