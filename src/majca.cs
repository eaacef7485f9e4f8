using UnityEngine;

/// <summary>
/// Shirt step; placing it unlocks the trousers in hlace.
/// </summary>
public class majca : MonoBehaviour
{
    public bool check_majca;
    private kopalnica skriptaKopalnica;

    public GameObject aobjekt;
    private SpriteRenderer navodMrend;
    private GameObject navodMref;
    private SpriteRenderer navodHrend;
    private GameObject navodHref;

    // Start is called before the first frame update
    void Start()
    {
        check_majca = false;
        skriptaKopalnica = aobjekt.GetComponent<kopalnica>();
        navodMref = GameObject.Find("1");
        navodMrend = navodMref.GetComponent<SpriteRenderer>();
        navodHref = GameObject.Find("2");
        navodHrend = navodHref.GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    // spremljanje dogodkov s tipk 
    void OnMouseDown()
    {
        // Only works after the bathroom instructions have been closed.
        if(skriptaKopalnica.check_navodilo == true)
        {
            // Fixed world position where the shirt sits on the character.
            transform.position = new Vector2(-1.21f,0f);
            check_majca = true;
            navodMrend.sortingOrder = 0; //majica se spusti 
            navodHrend.sortingOrder = 100; //hlače se pojavijo
        }
       
    }
}
