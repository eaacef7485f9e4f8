/*
 * Walks a bucket-carrying character back to the left while PejdNazajV is true, moving 0.04 per
 * frame from x -0.26 and stopping at -12.9. Plezamo sets and clears the flag. While the flag is
 * false, the stored position is held at (-0.26, -1.44), but the transform stays where it is.
 */
using UnityEngine;

public class NazajHojaVedro : MonoBehaviour
{

    public Animator anim;
    private Rigidbody2D rb;
    private Vector3 localScale;
    private float currentX;
    private float currentY;

    public bool PejdNazajV;

    //za postavljanje en sortingorder

    public SpriteRenderer rend;
    public GameObject NazajVref;

    // Start is called before the first frame update
    void Start()
    {
        currentX = transform.position.x;
        currentY = transform.position.y;
        anim = GetComponent<Animator>();
        PejdNazajV = false;

        //za sortno pozicijo
        NazajVref = GameObject.Find("NazajVedroHoja");
        rend = NazajVref.GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        if(PejdNazajV == false)
        {
            currentX = -0.26f;
            currentY = -1.44f;
            rend.sortingOrder = 0;
        }

        if(PejdNazajV == true)
        {
            rend.sortingOrder = 5;
            StartAnimationNazaj();    
        }

        if(PejdNazajV == true)
        {
            currentX -= 0.04f;
            transform.position = new Vector2(currentX, currentY);
        } 

        // Starting from -0.26, the walk takes about 316 frames (12.64 / 0.04) to reach this bound.
        if (currentX <= -12.9)
        {
            rend.sortingOrder = 0;
            anim.SetBool("NazajVedro", false);
            PejdNazajV = false;
        }

    }

    public void StartAnimationNazaj()
    {
        anim.SetBool("NazajVedro", true);
    }

}
