using UnityEngine;

/// <summary>
/// Shows the "navodila_zelva" bubble by raising its draw order.
/// </summary>
public class NavodilaZirafaGumb : MonoBehaviour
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

    // spremljanje dogodkov s tipk 
    void OnMouseDown()
    {
        // Order 30 lifts it above the scene.
        Navodilorend.sortingOrder = 30;
    }
}
