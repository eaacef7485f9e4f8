using UnityEngine;

public class ZapriNavodilaZelva : MonoBehaviour
{
    private SpriteRenderer rend1;
    private GameObject Znavodref;

    // Start is called before the first frame update
    void Start()
    {
        Znavodref = GameObject.Find("navodila_zelva");
        rend1 = Znavodref.GetComponent<SpriteRenderer>();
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
        rend1.sortingOrder = 0;
    }
}
