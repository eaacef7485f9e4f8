/*
 * Lets this object be clicked into a fixed position only after the linked hlace component reports
 * check_hlace, then sets check_cevli and swaps which of two instruction sprites is drawn on top.
 */
using UnityEngine;
using UnityEngine.UI;


public class cevlji : MonoBehaviour
{
    public bool check_cevli;
    hlace skriptaHlace;
    public GameObject hlaceobjekt;
    SpriteRenderer navodCrend;
    GameObject navodCref;

    SpriteRenderer navodZrend;
    GameObject navodZref;

    void Start()
    {
        check_cevli = false;

        skriptaHlace = hlaceobjekt.GetComponent<hlace>();
        Debug.Log(skriptaHlace.check_hlace);

        navodCref = GameObject.Find("3");
        navodCrend = navodCref.GetComponent<SpriteRenderer>();

        navodZref = GameObject.Find("4a");
        navodZrend = navodZref.GetComponent<SpriteRenderer>();

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnMouseDown()
    {
        // Clicks before check_hlace is true do nothing; a repeat click afterwards reapplies the
        // same position and orders.
        if (skriptaHlace.check_hlace)
        {
            transform.position = new Vector2(-1.225f, -3.6f);
            check_cevli = true;
            navodCrend.sortingOrder = 0;
            navodZrend.sortingOrder = 100;
        }
    }

}
