/*
 * Hides the "navodila_slonN" sprite by setting its sorting order to 0 on click, but only while
 * LahkoNavod is true on the NavodilaSonGumb component of "NavodilaSlon".
 */
using UnityEngine;

public class ZbrisiNavodSlon : MonoBehaviour
{
    private GameObject NavodilaSlonref;
    private NavodilaSonGumb skripta;
    private SpriteRenderer Navodilarend;
    private GameObject Navodilaref;

    void Start()
    {

        // Both lookups run once in Start, so these objects must exist by then.
        NavodilaSlonref = GameObject.Find("NavodilaSlon");
        skripta = NavodilaSlonref.GetComponent<NavodilaSonGumb>();
        Navodilaref = GameObject.Find("navodila_slonN");
        Navodilarend = Navodilaref.GetComponent<SpriteRenderer>();

    }

    // Update is called once per frame
    void Update()
    {

    }


    void OnMouseDown()
    {
        if (skripta.LahkoNavod)
        {
            Navodilarend.sortingOrder = 0;
        }
    }
}
