/*
 * Walks a character carrying a ladder from the left towards the ladder spot, moving it a fixed
 * step each frame, then brings up the sprites that show the ladder set up. Other scripts start the
 * walk through StartAnimation and the public startMoving1 flag, and can read GremNazaj once the
 * character arrives. Flags on CelotnaAnimacija and GumbPlay put it back at the start point.
 */
using UnityEngine;

public class LestevInHoja : MonoBehaviour


{

	public Animator anim;
	private Rigidbody2D rb;
	private Vector3 localScale;
	private float currentX;
	private float currentY;
	public bool startMoving1;
	public bool GremNazaj;
    private GameObject BrezLRef;
    private BrezLestve skriptaBrezLestve;

    private GameObject AnimacijaGumbRef;
    private CelotnaAnimacija skriptaAnimacija;

    private GameObject GumbPlayRef;
    private GumbPlay skriptaPlay;

    private SpriteRenderer Lestevrend;
    private GameObject Lestevref;

    private SpriteRenderer Nazajrend;
    private GameObject Nazajref;
    private SpriteRenderer HojaLojtrarend;
    private GameObject HojaLojtraref;

    // Start is called before the first frame update
    void Start()
    {
		currentX = transform.position.x;
		currentY = transform.position.y;
		// Both flags start false, so nothing moves until another script sets startMoving1.
		startMoving1 = false;
		GremNazaj = false;

		anim = GetComponent<Animator>();
        Lestevref = GameObject.Find("lestev");
        Lestevrend = Lestevref.GetComponent<SpriteRenderer>();
        Lestevref.gameObject.SetActive(false);

        //precej drgac delujeta mi lestev in nazaj, tu mam torej nazaj in skripto z njim
        BrezLRef = GameObject.Find("Hrbet");
        skriptaBrezLestve = BrezLRef.GetComponent<BrezLestve>();

        GumbPlayRef = GameObject.Find("Gumb");
        skriptaPlay = GumbPlayRef.GetComponent<GumbPlay>();

        AnimacijaGumbRef = GameObject.Find("AnimacijaGumb");
        skriptaAnimacija = AnimacijaGumbRef.GetComponent<CelotnaAnimacija>();

        Nazajref = GameObject.Find("Hrbet");
        Nazajrend = Nazajref.GetComponent<SpriteRenderer>();

        HojaLojtraref = GameObject.Find("HojaLestev");
        HojaLojtrarend = HojaLojtraref.GetComponent<SpriteRenderer>();

    }

    // Update is called once per frame
    void Update()
    {
        if (skriptaAnimacija.alijelahkopritisnim && skriptaPlay.playprogram)
        {
            currentX = -11.43f;
            currentY = -1.44f;

            transform.position = new Vector2(currentX, currentY);
            HojaLojtrarend.sortingOrder = 0;
            Lestevref.gameObject.SetActive(false);
        }

        if (skriptaAnimacija.HojaL == true)
        {
            currentX = -11.43f;
            currentY = -1.44f;

            transform.position = new Vector2(currentX, currentY);
        }

        if (startMoving1 == true)
        {
            // The step is per frame, not per second, so speed follows the frame rate. Going from
            // -11.43 to -0.29 at 0.05 per step takes about 223 frames.
            if (currentX < -0.29f)
            {
                currentX += 0.05f;
                transform.position = new Vector2(currentX, currentY);
                Nazajrend.sortingOrder = 0;
                GremNazaj = false;
            }
        }

        // This block is not gated by startMoving1. It runs on every frame while x is at or past
        // -0.29, logging again and keeping GremNazaj true, until a reset moves the character back.
        if (currentX >= -0.29f)
        {
            Lestevrend.sortingOrder = 4;
            HojaLojtrarend.sortingOrder = 0;
            Nazajrend.sortingOrder = 5;
            Lestevref.gameObject.SetActive(true);
            anim.SetBool("AliHodiZLestev", false);
            GremNazaj = true;
            startMoving1 = false;
            Debug.Log("Hodm nazaj zdej");
        }

        
    }

    public void StartAnimation()
    {
        // Cleared again when the character reaches the ladder spot.
        anim.SetBool("AliHodiZLestev", true);
    }

}
