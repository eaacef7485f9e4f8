using UnityEngine;

/// <summary>
/// Second instruction card; clicking it sends it behind and unlocks the animation button.
/// </summary>
public class Navodilo2Slon : MonoBehaviour
{
    private SpriteRenderer navodilarend;
    private GameObject GumbRef;
    private CelotnaAnimacija skripta1;

    // Start is called before the first frame update
    void Start()
    {
        navodilarend = GetComponent<SpriteRenderer>();
        GumbRef = GameObject.Find("AnimacijaGumb");
        skripta1 = GumbRef.GetComponent<CelotnaAnimacija>();
    }

    // Update is called once per frame
    void Update()
    {
       
    }

    private void OnMouseDown()
    {
        navodilarend.sortingOrder = 0;
        skripta1.alijelahkopritisnim = true;
    }
}
