using UnityEngine;

/// <summary>
/// Shows the tiger instructions by raising their draw order.
/// </summary>
public class NavodilaTiger : MonoBehaviour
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

    // spremljanje dogodkov s tipk 
    void OnMouseDown()
    {
        // Order 40 lifts it above other scene sprites.
        Navodilarend.sortingOrder = 40;
    }
}
