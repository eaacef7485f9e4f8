/*
 * A click on this object works only after majca has set check_majca; it then moves to a fixed
 * spot, sets check_hlace and swaps the hint sprites "2" and "3".
 */
using UnityEngine;

public class hlace : MonoBehaviour
{
    public bool check_hlace;
    private majca skriptaMajca;

    public GameObject majcaobjekt;

    private SpriteRenderer navodHrend;
    private GameObject navodHref;
    private SpriteRenderer navodCrend;
    private GameObject navodCref;
    // Start is called before the first frame update
    void Start()
    {
        check_hlace = false;
        // majcaobjekt must be assigned in the Inspector and carry a majca component, or Start
        // throws.
        skriptaMajca = majcaobjekt.GetComponent<majca>();
        Debug.Log(skriptaMajca.check_majca);
        navodHref = GameObject.Find("2");
        navodHrend = navodHref.GetComponent<SpriteRenderer>();
        navodCref = GameObject.Find("3");
        navodCrend = navodCref.GetComponent<SpriteRenderer>();

    }

    // Update is called once per frame
    void Update()
    {

    }

    // spremljanje dogodkov s tipk 
    void OnMouseDown()
    {
        if (skriptaMajca.check_majca == true)
        {
            transform.position = new Vector2(-1.2f, -1.3f);
            check_hlace = true;
            // Drops "2" to order 0 and raises "3" to 100, so "3" now draws on top.
            navodHrend.sortingOrder = 0;
            navodCrend.sortingOrder = 100;
        }
    }
}
