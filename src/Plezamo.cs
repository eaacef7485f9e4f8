/*
 * Drives a climbing character up and down a ladder and tells NazajHojaVedro when to walk back.
 * Other scripts start motion through startMovingGor, startMovingDol, PejdNazaj and the two
 * animation methods. Each frame, Update first applies any reset requested by GumbPlay or
 * CelotnaAnimacija, then moves the climber, then checks the ends at y 0.3 and -1.44.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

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
    private NazajHojaVedro skriptaNazajVedro;

    private GameObject GumbRef;
    private GumbPlay skriptaPlay;


    public bool PejdNazaj;

    //za spremembo reda
    private SpriteRenderer Nazajrend;
    private GameObject Nazajref;

    //za spremembo reda
    private SpriteRenderer Plezamorend;
    private GameObject Plezamoref;

    private GameObject AnimacijaGumbRef;
    private CelotnaAnimacija skriptaAnimacija;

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
        Nazajrend = Nazajref.GetComponent<SpriteRenderer>();
       
        AnimacijaGumbRef = GameObject.Find("AnimacijaGumb");
        skriptaAnimacija = AnimacijaGumbRef.GetComponent<CelotnaAnimacija>();

        VedroNazajRef = GameObject.Find("NazajVedroHoja");
		skriptaNazajVedro = VedroNazajRef.GetComponent<NazajHojaVedro>();

        GumbRef = GameObject.Find("Gumb");
        skriptaPlay = GumbRef.GetComponent<GumbPlay>();

        Nazajrend.sortingOrder = 0;

        Plezamoref = GameObject.Find("PuncaPleza");
        Plezamorend = Plezamoref.GetComponent<SpriteRenderer>();

    }

    // Update is called once per frame
    void Update()
    {
        if(skriptaPlay.playprogram && skriptaAnimacija.alijelahkopritisnim == true)
        {
            currentX = -0.26f;
            currentY = -1.44f;
            transform.position = new Vector2(currentX, currentY);
            // This reset also stops the bucket walk, which this script starts through PejdNazaj.
            skriptaNazajVedro.PejdNazajV = false;
        }

        if(skriptaAnimacija.Plezanje == true)
        {
            currentX = -0.26f;
            currentY = -1.44f;
            transform.position = new Vector2(currentX, currentY);
            skriptaNazajVedro.PejdNazajV = false;
        }

        // Unlike the two resets above, this one leaves the bucket walker alone.
        if(skriptaPlay.navrhulestve == true)
        {
            currentX = -0.26f;
            currentY = -1.44f;
            transform.position = new Vector2(currentX, currentY);
        }


        if (startMovingGor == true)
        {
            Plezamorend.sortingOrder = 5;

            // The climb from -1.44 to 0.3 takes about 244 frames (1.74 / 0.007142857), stepping
            // per frame, not per second.
            currentY += 0.007142857f;
            transform.position = new Vector2(currentX, currentY);
        }

        // This check runs before the downward step, so on the first frame of a descent y is still
        // at the top. The !startMovingDol test keeps it from clearing AliPleza then.
        if (currentY >= 0.3f && !startMovingDol)
        {
            startMovingGor = false;
            anim.SetBool("AliPleza", false);
        }


        if (startMovingDol == true)
        {
            // The descent from 0.3 to -1.44 takes about 174 frames at 0.01 per frame.
            currentY -= 0.01f;
            transform.position = new Vector2(currentX, currentY);
            Plezamorend.sortingOrder = 5;
        }

        if (currentY <= -1.44f && !startMovingGor)
        {
            startMovingDol = false;
            anim.SetBool("AliPleza", false);

        }

        // While PejdNazaj stays true, this sets PejdNazajV again every frame, even after
        // NazajHojaVedro clears it at its end point.
        if (PejdNazaj == true)
        {
            Plezamorend.sortingOrder = 0;
            Nazajrend.sortingOrder = 5;
            skriptaNazajVedro.PejdNazajV = true;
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
        Plezamorend.sortingOrder = 5;
        anim.SetBool("AliKrtaci", true);
        // Brushing lasts 5.5 s. The climber's sorting order is left at 5 afterwards.
        yield return new WaitForSeconds(5.5f);
        anim.SetBool("AliKrtaci", false);
    }

}
