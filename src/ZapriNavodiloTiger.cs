using UnityEngine;

public class ZapriNavodiloTiger : MonoBehaviour
{
    private SpriteRenderer Navodilarend;
    private GameObject Navodilaref;


    // Start is called before the first frame update
    void Start()
    {

        Navodilaref = GameObject.Find("navodila_tiger");
        Navodilarend = Navodilaref.GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Clicking sends the tiger instructions behind the scene by setting sorting order 0.
    /// </summary>
    void OnMouseDown()
    {
        Navodilarend.sortingOrder = 0;


    }
}
