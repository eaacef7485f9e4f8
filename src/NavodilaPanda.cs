using UnityEngine;

/// <summary>
/// Shows the panda instructions by raising their draw order.
/// </summary>
public class NavodilaPanda : MonoBehaviour
{
    private SpriteRenderer Navodilorend;
    private GameObject Navodiloref;
    // Start is called before the first frame update
    void Start()
    {
        Navodiloref = GameObject.Find("navodPan");
        Navodilorend = Navodiloref.GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    // spremljanje dogodkov s tipk 
    void OnMouseDown()
    {
        // Order 10 lifts it above the scene; nothing here lowers it again.
        Navodilorend.sortingOrder = 10;
    }
}
