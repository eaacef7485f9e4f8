using UnityEngine;

/// <summary>
/// Walks the girl with the bucket from the left edge to x = -0.29, then hands drawing over to the
/// climbing sprite.
/// </summary>
public class HojazVedrom : MonoBehaviour
{
    public Animator anim;
    private Rigidbody2D rb;
    private Vector3 localScale;
    private float currentX;
    private float currentY;
    public bool startMoving;

    private SpriteRenderer rend;
    private GameObject HojaPoLestviref;

    private SpriteRenderer rend1;
    private GameObject Hojavedroref;

    private GameObject GumbRef;
    private CelotnaAnimacija skripta1;

    private GameObject GumbPlayRef;
    private GumbPlay skripta2;
    // Start is called before the first frame update
    void Start()
    {
        currentX = transform.position.x;
        currentY = transform.position.y;
        startMoving = false;
        anim = GetComponent<Animator>();
        HojaPoLestviref = GameObject.Find("PuncaPleza");
        rend = HojaPoLestviref.GetComponent<SpriteRenderer>();
        rend.sortingOrder = 0;

        Hojavedroref = GameObject.Find("vedroinpunca");
        rend1 = Hojavedroref.GetComponent<SpriteRenderer>();

        GumbRef = GameObject.Find("AnimacijaGumb");
        skripta1 = GumbRef.GetComponent<CelotnaAnimacija>();

        GumbPlayRef = GameObject.Find("Gumb");
        skripta2 = GumbPlayRef.GetComponent<GumbPlay>();
    }

    void Update()
    {
        // Stays at its start while play is possible and the program is idle, so every run begins
        // from the same spot.
        if (skripta1.alijelahkopritisnim && skripta2.playprogram)
        {
            currentX = -11.63f;
            currentY = -1.44f;
            transform.position = new Vector2(currentX, currentY);

        }
        if (skripta1.HojaV)
        {
            currentX = -11.63f;
            currentY = -1.44f;
            transform.position = new Vector2(currentX, currentY);

        }

        // Moves 0.04 units per frame, so speed depends on frame rate. From -11.63 to -0.29 takes
        // about 284 frames, which GumbPlay's fixed waits assume.
        if (startMoving && currentX < -0.29f && !skripta1.HojaV)
        {
            
            rend1.sortingOrder = 5;
            rend.sortingOrder = 0;
            
            currentX = currentX + 0.04f;
                transform.position = new Vector2(currentX, currentY);
            
            
            
        }

        // Once past the end point, the climbing sprite is shown in place of this one and the walk
        // animation stops; this runs every frame while currentX stays there.
        if (currentX >= -0.29f)
        {
            startMoving =false;
            rend.sortingOrder = 5;
            rend1.sortingOrder = 0;

              anim.SetBool("HodiV", false);
        }
      
    }
    public void StartAnimation()
    {
      anim.SetBool("HodiV", true);
       rend1.sortingOrder = 5;
    }
}
