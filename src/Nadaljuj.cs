using UnityEngine;

public class Nadaljuj : MonoBehaviour
{
    private SpriteRenderer rend;
    private GameObject Koncref;
    // Start is called before the first frame update
    void Start()
    {
        Koncref = GameObject.Find("nadaljuj_koncaj");
        rend = Koncref.GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    // spremljanje dogodkov s tipk 
    void OnMouseDown()
    {
        // Hides the continue/quit prompt that HocesKoncat raised.
        rend.sortingOrder = 0;
    }
}
