using UnityEngine;

/// <summary>
/// Shows the continue/quit prompt by raising its draw order.
/// </summary>
public class HocesKoncat : MonoBehaviour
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
        // Order 30 brings it above the scene; Nadaljuj sets it back to 0.
        rend.sortingOrder = 30;
    }
}
