using UnityEngine;

/// <summary>
/// Shows the "navod" bubble again; kopalnica's click lowers it to 0.
/// </summary>
public class NavodilaKopalnica : MonoBehaviour
{
    private SpriteRenderer rend;
    private GameObject navodiloref;
    // Start is called before the first frame update
    void Start()
    {
        navodiloref = GameObject.Find("navod");
        rend = navodiloref.GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    // spremljanje dogodkov s tipk 
    void OnMouseDown()
    {
        // Order 10 lifts it above the scene.
        rend.sortingOrder = 10;
    }
}
