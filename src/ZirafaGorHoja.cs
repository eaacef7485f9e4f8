/*
 * Raises an animated object 0.79 units when ZacniZirafaGor is set, adding 0.01 per frame with
 * AliZirafaGor playing, then clears the flag. Its start (-3.35, -0.9) is set every frame while
 * GumbPlayZ.PritisnjenGumb is false or Zirafa1Gor is true.
 */
using UnityEngine;

public class ZirafaGorHoja : MonoBehaviour
{
	public Animator anim;
	Rigidbody2D rb;
	Vector3 localScale;

	private float currentX;
	private float currentY;
	public bool ZacniZirafaGor;
	public float alipremikY;

	//dolocitev stanja gumba
	GameObject GumbRef;
	GumbPlayZ skripta;

	// Use this for initialization
	void Start()
	{
		currentX = transform.position.x;
		currentY = transform.position.y;
		ZacniZirafaGor = false;
		anim = GetComponent<Animator>();
		alipremikY = currentY;

		//gumb deluje kokr treba prvic
		GumbRef = GameObject.Find("ProgramskiDel");
		skripta = GumbRef.GetComponent<GumbPlayZ>();
	}

	// Update is called once per frame
	void Update()
	{
		//pogoj za poziciranje
		if (skripta.PritisnjenGumb == false)
		{
			currentX = -3.35f;
			currentY = -0.9f;
			transform.position = new Vector2(currentX, currentY);
		}
		if (skripta.Zirafa1Gor == true)
		{
			currentX = -3.35f;
			currentY = -0.9f;
			transform.position = new Vector2(currentX, currentY);
		}

		// While idle, the base tracks currentY, so a climb from -0.9 targets -0.11.
		if(ZacniZirafaGor == false)
			alipremikY = currentY;
		
		if (ZacniZirafaGor == true)
		{
			anim.SetBool("AliZirafaGor", true);
		}
		if (ZacniZirafaGor == true && currentY < (alipremikY + 0.79f))
		{
			currentY = currentY + 0.01f;

			transform.position = new Vector2(currentX, currentY);
		}
		// This test runs even with the flag off, but it is false then because the idle base equals
		// currentY.
		if (currentY >= (alipremikY + 0.79f))
		{
			anim.SetBool("AliZirafaGor", false);
			ZacniZirafaGor = false;
		}
	}
}
