using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Piano key A; flashes its highlight and reports the note to Klavir.
/// </summary>
public class Atipka : MonoBehaviour
{
    GameObject klavirRef;
    Klavir skripta;
    private SpriteRenderer rend;
    private GameObject pobarvanAref;
    bool alilahkopritisnem;
    // Start is called before the first frame update
    void Start()
    {
        klavirRef = GameObject.Find("nadzorKlavir");
        skripta = klavirRef.GetComponent<Klavir>();
        pobarvanAref = GameObject.Find("pobarvanA");
        rend = pobarvanAref.GetComponent<SpriteRenderer>();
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
            skripta.vnesiZnak("A");
            // Blocks repeat presses until the coroutine clears it.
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
