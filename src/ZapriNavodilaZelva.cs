using UnityEngine;

public class ZapriNavodilaZelva : MonoBehaviour
{
    private SpriteRenderer Navodilorend;
    private GameObject Navodiloref;

    // Start is called before the first frame update
    void Start()
    {
        Navodiloref = GameObject.Find("navodila_zelva");
        Navodilorend = Navodiloref.GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Dropping the sorting order to 0 sends the turtle instructions behind the scene instead of
    /// destroying them.
    /// </summary>
    void OnMouseDown()
    {
        Navodilorend.sortingOrder = 0;
    }
}
