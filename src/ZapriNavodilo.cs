using UnityEngine;

public class ZapriNavodilo : MonoBehaviour
{
    private SpriteRenderer rend1;
    private GameObject Znavodref;

    // Start is called before the first frame update
    void Start()
    {
        Znavodref = GameObject.Find("navodila_zirafa");
        rend1 = Znavodref.GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Clicking sends the giraffe instructions behind the scene by setting sorting order 0.
    /// </summary>
    void OnMouseDown()
    {
        rend1.sortingOrder = 0;
    }
}
