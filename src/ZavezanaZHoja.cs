/*
 * Walks an animated object 1.5 units left when ZavezanaH is set, moving 0.04 per frame with
 * AliZirafaHodi playing, then stops and clears the flag. It reads no GumbPlayZ state.
 */
using UnityEngine;

public class ZavezanaZHoja : MonoBehaviour
{
	public Animator anim;
	Rigidbody2D rb;
	Vector3 localScale;

	private float currentX;
	private float currentY;
	public bool ZavezanaH;
	public float alipremikX;

	// Use this for initialization
	void Start()
	{
		currentX = transform.position.x;
		currentY = transform.position.y;
		ZavezanaH = false;
		anim = GetComponent<Animator>();
		alipremikX = currentX;
	}

	// Update is called once per frame
	void Update()
	{
		if (ZavezanaH == false)
		{
			alipremikX = currentX;
		}

		if (ZavezanaH == true)
		{
			anim.SetBool("AliZirafaHodi", true);
		}
		// From x = 0 the stop point is -1.5, which takes 38 steps because 1.5 / 0.04 is 37.5.
		if (ZavezanaH == true && currentX > (alipremikX - 1.5f))
		{
			currentX = currentX - 0.04f;			

			transform.position = new Vector2(currentX, currentY);
		}

	  	if (currentX <= (alipremikX - 1.5f))
		{
			anim.SetBool("AliZirafaHodi", false);
			ZavezanaH = false;
		}
	}
}
