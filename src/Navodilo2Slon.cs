using UnityEngine;

/// <summary>
/// Second instruction card; clicking it sends it behind and unlocks the animation button.
/// </summary>
public class Navodilo2Slon : MonoBehaviour
{
    private SpriteRenderer navodilarend;
    private GameObject AnimacijaGumbRef;
    private CelotnaAnimacija skriptaAnimacija;

    // Start is called before the first frame update
    void Start()
    {
        navodilarend = GetComponent<SpriteRenderer>();
        AnimacijaGumbRef = GameObject.Find("AnimacijaGumb");
        skriptaAnimacija = AnimacijaGumbRef.GetComponent<CelotnaAnimacija>();
    }

    // Update is called once per frame
    void Update()
    {
       
    }

    private void OnMouseDown()
    {
        navodilarend.sortingOrder = 0;
        skriptaAnimacija.alijelahkopritisnim = true;
    }
}
