/*
 * Moves a player with the keyboard axes through Rigidbody2D velocity. The sprite flips to face
 * pure left or right input, and space plays a 0.5 s attack.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Playerhandler : MonoBehaviour
{
	private Animator anim;

	private float osX;
	private float osY;
	private float speed;
	private Rigidbody2D rb;
	private Vector3 localScale;

	// Start is called before the first frame update
	void Start()
    {
		rb = GetComponent<Rigidbody2D>();
		anim = GetComponent<Animator>();
		localScale = transform.localScale;
		speed = 5.0f;

	}

	// GetKeyDown holds for one rendered frame, so it is read here and not in FixedUpdate.
	void Update()
	{
		if (Input.GetKeyDown("space"))
		{
			StartCoroutine("PlayAttack");
		}
	}

	private void FixedUpdate()
	{
		osX = Input.GetAxisRaw("Horizontal");
 		osY = Input.GetAxisRaw("Vertical");

		// Facing only changes for purely horizontal input, so diagonal input keeps the last
		// facing.
		if (osX == 1 && osY == 0)
		{
			anim.SetBool("IsWalking", true);
			localScale.x = 1f;
			transform.localScale = localScale;
		}

		if (osX == -1 && osY == 0)
		{
			anim.SetBool("IsWalking", true);
			localScale.x = -1f;

			transform.localScale = localScale;
		}

		// IsWalking stays off for purely vertical movement, because only horizontal input turns it
		// on.
		if (osX == 0)
		{
			anim.SetBool("IsWalking", false);
		}

		if (osX == 0 && osY == 0)
		{
			rb.velocity = Vector2.zero;
		}
		else
		{
			// Lerp(0, a, 0.8) is 0.8·a, so full input gives 0.8 × 5 = 4 units per second on each
			// axis.
			rb.velocity = new Vector2(Mathf.Lerp(0, Input.GetAxis("Horizontal"), 0.8f) * speed, Mathf.Lerp(0, Input.GetAxis("Vertical"), 0.8f) * speed);
		}
	}

	IEnumerator PlayAttack()
	{
		anim.SetBool("IsAttacking", true);
		yield return new WaitForSeconds(0.5f);
		anim.SetBool("IsAttacking", false);
	}
}
