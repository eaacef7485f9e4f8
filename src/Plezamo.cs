using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Climbs the girl up and down the ladder, plays the scrubbing animation, and starts the bucket
/// walk-back.
/// </summary>
public class Plezamo : MonoBehaviour
{

	public Animator anim;
	private Rigidbody2D rb;
	private Vector3 localScale;
	private float currentX;
	private float currentY;
	public bool startMovingGor;
	public bool startMovingDol;
    private GameObject VedroNazajRef;
    private NazajHojaVedro skripta;

    private GameObject GumbRef;
    private GumbPlay skripta1;


    public bool PejdNazaj;

    //za spremembo reda
    private SpriteRenderer rend;
    private GameObject Nazajref;

    //za spremembo reda
    private SpriteRenderer rend1;
    private GameObject Plezamoref;

    private GameObject Gumb1Ref;
    private CelotnaAnimacija skripta2;

    // Start is called before the first frame update
    void Start()
    {
		currentX = transform.position.x;
		currentY = transform.position.y;
		startMovingGor = false;
		startMovingDol = false;
		PejdNazaj = false;

		anim = GetComponent<Animator>();

        Nazajref = GameObject.Find("NazajVedroHoja");
        rend = Nazajref.GetComponent<SpriteRenderer>();
       
        Gumb1Ref = GameObject.Find("AnimacijaGumb");
        skripta2 = Gumb1Ref.GetComponent<CelotnaAnimacija>();

        VedroNazajRef = GameObject.Find("NazajVedroHoja");
		skripta = VedroNazajRef.GetComponent<NazajHojaVedro>();

        GumbRef = GameObject.Find("Gumb");
        skripta1 = GumbRef.GetComponent<GumbPlay>();

        rend.sortingOrder = 0;

        Plezamoref = GameObject.Find("PuncaPleza");
        rend1 = Plezamoref.GetComponent<SpriteRenderer>();

    }

    // Update is called once per frame
    void Update()
    {
        // Any of these three states pins her at the foot of the ladder every frame, so she cannot
        // climb while they stay true.
        if(skripta1.playprogram && skripta2.alijelahkopritisnim == true)
        {
            currentX = -0.26f;
            currentY = -1.44f;
            transform.position = new Vector2(currentX, currentY);
            skripta.PejdNazajV = false;
        }

        if(skripta2.Plezanje == true)
        {
            currentX = -0.26f;
            currentY = -1.44f;
            transform.position = new Vector2(currentX, currentY);
            skripta.PejdNazajV = false;
        }

        if(skripta1.navrhulestve == true)
        {
            currentX = -0.26f;
            currentY = -1.44f;
            transform.position = new Vector2(currentX, currentY);
        }


        if (startMovingGor == true)
        {
            rend1.sortingOrder = 5;

            // 0.007142857 is 1/140: climbing from -1.44 to 0.3 takes about 244 frames.
            currentY += 0.007142857f;
            transform.position = new Vector2(currentX, currentY);
        }

        // The !startMovingDol test keeps this from cancelling a descent that begins at the top.
        if (currentY >= 0.3f && !startMovingDol)
        {
            startMovingGor = false;
            anim.SetBool("AliPleza", false);
        }


        if (startMovingDol == true)
        {
            currentY -= 0.01f;
            transform.position = new Vector2(currentX, currentY);
            rend1.sortingOrder = 5;
        }

        // Likewise the !startMovingGor test lets a climb start from the bottom without being
        // stopped here.
        if (currentY <= -1.44f && !startMovingGor)
        {
            startMovingDol = false;
            anim.SetBool("AliPleza", false);

        }

        // While set, hands over to the bucket walk-back script each frame and hides the climbing
        // sprite.
        if (PejdNazaj == true)
        {
            rend1.sortingOrder = 0;
            rend.sortingOrder = 5;
            skripta.PejdNazajV = true;
        }

       

    }


    public void StartAnimationGorDol()
    {
        anim.SetBool("AliPleza", true);
    }

    public void StartAnimationUmivanje()
    {
        StartCoroutine("MiljenjeRoka");
    }

    IEnumerator MiljenjeRoka()
    {
        rend1.sortingOrder = 5;
        anim.SetBool("AliKrtaci", true);
        // Scrubbing lasts 5.5 seconds before the flag is cleared.
        yield return new WaitForSeconds(5.5f);
        anim.SetBool("AliKrtaci", false);
    }

}
