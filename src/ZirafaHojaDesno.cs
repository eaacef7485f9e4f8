/*
 * Walks an animated object 0.99 units right when ZirafaHodiD is set, moving 0.04 per frame with
 * AliZirafaHodiDesno playing, then clears the flag. GumbPlayZ state picks its start: (-4.35,
 * -0.51) while PritisnjenGumb is false or Zirafa1Desno is true, and (-3.9, 2.5) when Zirafa2Desno
 * is true.
 */
using UnityEngine;

public class ZirafaHojaDesno : MonoBehaviour
{
	public Animator anim;
	Rigidbody2D rb;
	Vector3 localScale;

	private float currentX;
	private float currentY;
	public bool ZirafaHodiD;
	public float alipremikX;
	//dolocitev stanja gumba
	GameObject GumbRef;
	GumbPlayZ skripta;

	// Use this for initialization
	void Start()
	{
		currentX = transform.position.x;
		currentY = transform.position.y;
		ZirafaHodiD = false;
		anim = GetComponent<Animator>();
		alipremikX = currentX;

		//gumb deluje kokr treba prvic
		GumbRef = GameObject.Find("ProgramskiDel");
		skripta = GumbRef.GetComponent<GumbPlayZ>();
	}

	// Update is called once per frame
	void Update()
	{
		//pogoj za poziciranje
		if(skripta.PritisnjenGumb == false)
		{
			currentX = -4.35f;
			currentY = -0.51f;
			transform.position = new Vector2(currentX, currentY);
		}
		if(skripta.Zirafa1Desno == true)
		{		
			currentX = -4.35f;
			currentY = -0.51f;
			transform.position = new Vector2(currentX, currentY);
		}
		
		// Checked last, so it overrides the other reset, and it rebases alipremikX so the walk
		// runs from -3.9 toward -2.91.
		if(skripta.Zirafa2Desno == true)
		{
			currentX = -3.9f;
			currentY = 2.5f;
			alipremikX = currentX;
			transform.position = new Vector2(currentX, currentY);
		}  

		if(ZirafaHodiD == false)
			alipremikX = currentX;

		if (ZirafaHodiD == true)
		{
			anim.SetBool("AliZirafaHodiDesno", true);
		}
		// Since 0.99 / 0.04 is 24.75, the walk takes 25 steps and ends just past the target; from
		// -4.35 it stops at -3.35 against a target of -3.36.
		if (ZirafaHodiD == true && currentX < (alipremikX + 0.99f))
		{
			currentX = currentX + 0.04f;

			transform.position = new Vector2(currentX, currentY);
		}

	  	if (currentX >= (alipremikX + 0.99f))
		{
			anim.SetBool("AliZirafaHodiDesno", false);
			ZirafaHodiD = false;
		}
	}
}
