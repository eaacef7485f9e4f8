/*
 * Moves an animated object up by 0.79 units when startMovingGor is set, adding 0.01 per frame with
 * AliHodiGor playing, then clears the flag. The GumbPlayZ script on ProgramskiDel sets its start:
 * (-3.66, -1.76) while PritisnjenGumb is false or PrviGor is true, and (-2.64, -1.76) when
 * DrugiGor is true.
 */
using UnityEngine;

public class ZHojaGor : MonoBehaviour
{
	public Animator anim;
	Rigidbody2D rb;
	Vector3 localScale;

	private float currentX;
	private float currentY;
	public bool startMovingGor;
	public float alipremikY;

		//dolocitev stanja gumba
	GameObject GumbRef;
	GumbPlayZ skripta;

	// Use this for initialization
	void Start()
	{
		currentX = transform.position.x;
		currentY = transform.position.y;
		startMovingGor = false;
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
			// These resets run every frame before any movement, so the object holds this spot
			// while PritisnjenGumb is false.
			currentX = -3.66f;
			currentY = -1.76f;
			transform.position = new Vector2(currentX, currentY);
		}
		if (skripta.PrviGor == true)
		{
			currentX = -3.66f;
			currentY = -1.76f;
			transform.position = new Vector2(currentX, currentY);
		}
			
		// Checked after PrviGor, so this position wins when both flags are true.
		if (skripta.DrugiGor == true)
		{
			currentX = -2.64f;
			currentY = -1.76f;
			alipremikY = currentY;
			transform.position = new Vector2(currentX, currentY);
		}

		if (startMovingGor == false)
		{
			// While idle, the base follows currentY, so each climb is measured from wherever the
			// object stopped; from -1.76 the target is -0.97.
			alipremikY = currentY;
		}
		if (startMovingGor == true)
		{
			anim.SetBool("AliHodiGor", true);
		}
		if (startMovingGor == true && currentY < (alipremikY + 0.79f))
		{
			currentY = currentY + 0.01f;

			transform.position = new Vector2(currentX, currentY);
		}
		// When idle, alipremikY equals currentY, so this test is true only at the end of a climb.
		if (currentY >= (alipremikY + 0.79f))
		{
			anim.SetBool("AliHodiGor", false);
			startMovingGor = false;
		}
	}
}
