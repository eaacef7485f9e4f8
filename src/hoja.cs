/*
 * Sets Rigidbody2D velocity from Horizontal/Vertical input each physics step and drives the
 * aliHodi, aliGor and aliDol Animator bools, flipping the sprite by negating the x scale when
 * moving left.
 */
using UnityEngine;

public class hoja : MonoBehaviour
{
    Animator anim;
    float osX, osY;
    float speed;
    Rigidbody2D rb;
    Vector3 localScale;

    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
        anim = GetComponent<Animator>();
        localScale = transform.localScale;
        speed = 3.0f;

    }


    void FixedUpdate()
    {
        osX = Input.GetAxisRaw("Horizontal");
        osY = Input.GetAxisRaw("Vertical");

        // The exact comparisons mean diagonal input (both axes nonzero) changes no animation bool
        // and keeps the current facing, though the body still moves.
        if (osX == 1 && osY == 0)
        {
            anim.SetBool("aliHodi", true);
            localScale.x = 1;
            transform.localScale = localScale;

        }
        if (osX == 0 && osY == 1)
        {
            anim.SetBool("aliGor", true);
            localScale.x = 1;
            transform.localScale = localScale;
        }
        if (osX == 0 && osY == -1)
        {
            anim.SetBool("aliDol", true);
            localScale.x = 1;
            transform.localScale = localScale;
        }
        if (osX == -1 && osY == 0)
        {
            anim.SetBool("aliHodi", true);
            localScale.x = -1;
            transform.localScale = localScale;
        }
        // Resets the bools for an axis once its raw input returns to zero.
        if (osX == 0)
            anim.SetBool("aliHodi", false);
        if (osY == 0)
        {
            anim.SetBool("aliGor", false);
            anim.SetBool("aliDol", false);
        }

        // Velocity uses the smoothed GetAxis scaled by 0.8 and then by speed; full right input
        // gives Lerp(0, 1, 0.8) * 3 = 2.4 units per second, while zero raw input stops the body at
        // once.
        if (osX == 0 && osY == 0)
            rb.velocity = Vector2.zero;
        else
            rb.velocity = new Vector2(Mathf.Lerp(0, Input.GetAxis("Horizontal"), 0.8f) * speed, Mathf.Lerp(0, Input.GetAxis("Vertical"), 0.8f) * speed);
    }
}
