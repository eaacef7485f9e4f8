using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Click shows the "ni_na_voljo" bubble for 3 seconds.
/// </summary>
public class NiGaSeFant : MonoBehaviour
{
    private SpriteRenderer rend;
    private GameObject Oblakref;
    // Start is called before the first frame update
    void Start()
    {
        Oblakref = GameObject.Find("ni_na_voljo");
        rend = Oblakref.GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    // spremljanje dogodkov s tipk 
    void OnMouseDown()
    {
        // Repeated clicks start overlapping coroutines; the first to end hides the bubble early.
        StartCoroutine("Niga");
    }
    IEnumerator Niga()
    {
        rend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        rend.sortingOrder = 0;
       

    }
}
