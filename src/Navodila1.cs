using UnityEngine;

/// <summary>
/// First instruction card: starts on top, and a click hides it behind the second card.
/// </summary>
public class Navodila1 : MonoBehaviour
{
    private SpriteRenderer navodilarend;
    private SpriteRenderer navodila1rend;
    private GameObject navodila1ref;

    private GameObject GumbRef;
    private CelotnaAnimacija skripta1;

    // Start is called before the first frame update
    void Start()
    {
        navodilarend = GetComponent<SpriteRenderer>();

        navodila1ref = GameObject.Find("navod_slon_2");
        navodila1rend = navodila1ref.GetComponent<SpriteRenderer>();

        navodilarend.sortingOrder = 20;
        GumbRef = GameObject.Find("AnimacijaGumb");
        skripta1 = GumbRef.GetComponent<CelotnaAnimacija>();
        // Blocks the animation button until the second card has been clicked, which sets this flag
        // back to true.
        skripta1.alijelahkopritisnim = false;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnMouseDown()
    {
        navodilarend.sortingOrder = 0;
        navodila1rend.sortingOrder = 10;
    }
}
