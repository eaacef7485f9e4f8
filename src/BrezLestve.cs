/*
 * Walks this object to the left while the LestevInHoja component on "HojaLestev" has GremNazaj
 * set, playing the "HojaNazaj" animation and raising the "Hrbet" sprite to sorting order 100.
 * While the flag is false, the stored coordinates go back to (-0.29, -1.84) and the sprite drops
 * to order 0. Once x passes -12.9, this script clears the flag itself.
 */
using UnityEngine;

public class BrezLestve : MonoBehaviour
{
    public Animator anim;

    private Rigidbody2D rb;
    private Vector3 localScale;

    private float currentX;
    private float currentY;
    public bool PejdNazaj;

    private GameObject HojaLestevRef;
    private LestevInHoja skripta;

    private SpriteRenderer rend;
    private GameObject Brezlstveref;
    // Start is called before the first frame update

    void Start()
    {
        currentX = transform.position.x;
        currentY = transform.position.y;
        anim = GetComponent<Animator>();
        PejdNazaj = false;
        HojaLestevRef = GameObject.Find("HojaLestev");
        skripta = HojaLestevRef.GetComponent<LestevInHoja>();

        Brezlstveref = GameObject.Find("Hrbet");
        rend = Brezlstveref.GetComponent<SpriteRenderer>();
        rend.sortingOrder = 0;

    }

    // Update is called once per frame
    void Update()
    {
        if (skripta.GremNazaj == false)
        {
                // Only the cached values change here. The transform keeps its place until the next
                // walk writes these coordinates back.
                currentX = -0.29f;
                currentY = -1.84f;
            rend.sortingOrder = 0;
        }
        if (skripta.GremNazaj == true)
        {
            rend.sortingOrder = 100;
            this.gameObject.SetActive(true);
            StartAnimationNzzaj();
        }
        if (skripta.GremNazaj && currentX > -12.9f)
        {
            // The step is per frame, not per second, so the walk speed follows the frame rate.
            // Starting from -0.29, x first drops below -12.9 after 316 frames: 12.61 / 0.04 =
            // 315.25, rounded up.
            currentX = currentX - .04f;
            transform.position = new Vector2(currentX, currentY);
        }
        if(currentX < -12.9)
        {
            skripta.GremNazaj = false;
        }


    }

    public void StartAnimationNzzaj()
    {
        anim.SetBool("HojaNazaj", true);
    }

}
