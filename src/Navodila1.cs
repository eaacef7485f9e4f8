/*
 * Shows the first instruction card on top and blocks CelotnaAnimacija's play flag. A click sends
 * the card back and raises navod_slon_2 to 10.
 */
using UnityEngine;

public class Navodila1 : MonoBehaviour
{
    private SpriteRenderer navodilarend;
    private SpriteRenderer navodila2rend;
    private GameObject navodila2ref;

    private GameObject AnimacijaGumbRef;
    private CelotnaAnimacija skriptaAnimacija;

    // Start is called before the first frame update
    void Start()
    {
        navodilarend = GetComponent<SpriteRenderer>();

        navodila2ref = GameObject.Find("navod_slon_2");
        navodila2rend = navodila2ref.GetComponent<SpriteRenderer>();

        navodilarend.sortingOrder = 20;
        AnimacijaGumbRef = GameObject.Find("AnimacijaGumb");
        skriptaAnimacija = AnimacijaGumbRef.GetComponent<CelotnaAnimacija>();
        // Navodilo2Slon sets this back to true when the second card is clicked. Plezamo and
        // LestevInHoja only apply their play reset while it is true.
        skriptaAnimacija.alijelahkopritisnim = false;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnMouseDown()
    {
        navodilarend.sortingOrder = 0;
        navodila2rend.sortingOrder = 10;
    }
}
