/*
 * Moves the bucket-carrying walker in a straight line toward the ladder once GumbPlay starts it.
 * At the end of the walk it hands the picture over to the climbing sprite. Its start and stop are
 * driven by the HojaV flag on CelotnaAnimacija and by GumbPlay's playprogram.
 */
using UnityEngine;

public class HojazVedrom : MonoBehaviour
{
    public Animator anim;
    private Rigidbody2D rb;
    private Vector3 localScale;
    private float currentX;
    private float currentY;
    public bool startMoving;

    private SpriteRenderer HojaPoLestvirend;
    private GameObject HojaPoLestviref;

    private SpriteRenderer Hojavedrorend;
    private GameObject Hojavedroref;

    private GameObject AnimacijaGumbRef;
    private CelotnaAnimacija skriptaAnimacija;

    private GameObject GumbPlayRef;
    private GumbPlay skriptaPlay;
    // Start is called before the first frame update
    void Start()
    {
        currentX = transform.position.x;
        currentY = transform.position.y;
        startMoving = false;
        anim = GetComponent<Animator>();
        HojaPoLestviref = GameObject.Find("PuncaPleza");
        HojaPoLestvirend = HojaPoLestviref.GetComponent<SpriteRenderer>();
        HojaPoLestvirend.sortingOrder = 0;

        Hojavedroref = GameObject.Find("vedroinpunca");
        Hojavedrorend = Hojavedroref.GetComponent<SpriteRenderer>();

        AnimacijaGumbRef = GameObject.Find("AnimacijaGumb");
        skriptaAnimacija = AnimacijaGumbRef.GetComponent<CelotnaAnimacija>();

        GumbPlayRef = GameObject.Find("Gumb");
        skriptaPlay = GumbPlayRef.GetComponent<GumbPlay>();
    }

    /// <summary>
    /// Either check snaps the walker back to (-11.63, -1.44) every frame, so no move can start
    /// while HojaV is true.
    /// </summary>
    void Update()
    {
        if (skriptaAnimacija.alijelahkopritisnim && skriptaPlay.playprogram)
        {
            currentX = -11.63f;
            currentY = -1.44f;
            transform.position = new Vector2(currentX, currentY);

        }
        if (skriptaAnimacija.HojaV)
        {
            currentX = -11.63f;
            currentY = -1.44f;
            transform.position = new Vector2(currentX, currentY);

        }

        // Moves 0.04 units per frame, so the 11.34-unit walk from -11.63 to -0.29 takes 284
        // frames. Its duration therefore depends on the frame rate.
        if (startMoving && currentX < -0.29f && !skriptaAnimacija.HojaV)
        {
            
            Hojavedrorend.sortingOrder = 5;
            HojaPoLestvirend.sortingOrder = 0;
            
            currentX = currentX + 0.04f;
                transform.position = new Vector2(currentX, currentY);
            
            
            
        }

        // This runs every frame while the walker stays at the end. It keeps the climber in front
        // and the walking animation off until the walker is snapped back.
        if (currentX >= -0.29f)
        {
            startMoving =false;
            HojaPoLestvirend.sortingOrder = 5;
            Hojavedrorend.sortingOrder = 0;

              anim.SetBool("HodiV", false);
        }
      
    }
    /// <summary>
    /// Starts the walking animation and brings the walker to the front. The motion itself waits for
    /// startMoving.
    /// </summary>
    public void StartAnimation()
    {
      anim.SetBool("HodiV", true);
       Hojavedrorend.sortingOrder = 5;
    }
}
