/*
 * Each frame it checks the Prikazi flag on "navod_kopalnica"; when it is true, raises sprite "1"
 * to order 100, sets check_navodilo and clears the flag. A click drops "navod" to order 0.
 */
using UnityEngine;

public class kopalnica : MonoBehaviour
{
    /// <summary>
    /// majca reads this and ignores clicks until it is true.
    /// </summary>
    public bool check_navodilo;

    GameObject NavodilaRef;
    gumb_ugasne_navodilaKopalnica skriptaUgasne;

    private SpriteRenderer navodilorend;
    private GameObject navodiloref;
    private SpriteRenderer majcarend;
    private GameObject majcaref;

    // Start is called before the first frame update
    void Start()
    {
        check_navodilo = false;
        navodiloref = GameObject.Find("navod");
        navodilorend = navodiloref.GetComponent<SpriteRenderer>();
        majcaref = GameObject.Find("1");
        majcarend = majcaref.GetComponent<SpriteRenderer>();
        NavodilaRef = GameObject.Find("navod_kopalnica");
        skriptaUgasne = NavodilaRef.GetComponent<gumb_ugasne_navodilaKopalnica>();


    }

    // Update is called once per frame
    void Update()
    {
       

        if (skriptaUgasne.Prikazi == true)
        {
            majcarend.sortingOrder = 100; //majica je gor
            check_navodilo = true;
            // Clearing Prikazi makes this block run once per button click instead of every frame.
            skriptaUgasne.Prikazi = false;
            
        }
    }

    // spremljanje dogodkov s tipk 
    void OnMouseDown()
    {
        navodilorend.sortingOrder = 0;
    }
}
