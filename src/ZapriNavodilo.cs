using UnityEngine;

public class ZapriNavodilo : MonoBehaviour
{
    private SpriteRenderer Navodilorend;
    private GameObject Navodiloref;

    // Start is called before the first frame update
    void Start()
    {
        Navodiloref = GameObject.Find("navodila_zirafa");
        Navodilorend = Navodiloref.GetComponent<SpriteRenderer>();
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
        Navodilorend.sortingOrder = 0;
    }
}
