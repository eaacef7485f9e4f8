using UnityEngine;

/// <summary>
/// Shows the elephant instructions and records that they were opened.
/// </summary>
public class NavodilaSonGumb : MonoBehaviour
{
    private SpriteRenderer Navodilarend;
    private GameObject Navodilaref;
    public bool LahkoNavod;
    // Start is called before the first frame update
    void Start()
    {
        Navodilaref = GameObject.Find("navodila_slonN");
        Navodilarend = Navodilaref.GetComponent<SpriteRenderer>();
        LahkoNavod = false;
    }

    // Update is called once per frame
    void Update()
    {

    }

    // spremljanje dogodkov s tipk 
    void OnMouseDown()
    {
        Navodilarend.sortingOrder = 10;
        // Public flag other scripts can read; nothing here resets it.
        LahkoNavod = true;
    }
}
