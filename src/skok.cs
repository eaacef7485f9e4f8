/*
 * Moves a Rigidbody2D from the Horizontal and Vertical input axes. Purely horizontal input flips
 * the sprite by its x scale and sets the "aliSkace" animator bool.
 */
using UnityEngine;

public class skok : MonoBehaviour
{
    Animator anim;
    float osX;
    float osY;
    float speed;
    private Rigidbody2D rb;
    private Vector3 localScale;
    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
        anim = GetComponent<Animator>();
        localScale = transform.localScale;
        speed = 5;

    }

    void FixedUpdate()
    {
        osX = Input.GetAxisRaw("Horizontal");
        osY = Input.GetAxisRaw("Vertical");

        if (osX == 1 && osY == 0)
        {
            anim.SetBool("aliSkace", true);
            localScale.x = 1f;
            transform.localScale = localScale;
        }
        if (osX == -1 && osY == 0)
        {
            anim.SetBool("aliSkace", true);
            localScale.x = -1f;
            transform.localScale = localScale;
        }
        // Vertical-only input also clears the bool. Diagonal input matches none of the first two
        // checks, so it keeps the last facing and animation state.
        if (osX == 0)
        {
            anim.SetBool("aliSkace", false);
        }


        if (osX == 0 && osY == 0)
        {
            rb.velocity = Vector2.zero;
        }
        else
        {
            // Lerp(0, a, 0.8) is 0.8 × a, so full input gives 4 units per axis and about 5.66
            // diagonally. The smoothed axes set the speed, but the raw axes decide the stop, so
            // releasing the keys halts the body at once.
            rb.velocity = new Vector2(Mathf.Lerp(0, Input.GetAxis("Horizontal"), .8f) * speed, Mathf.Lerp(0, Input.GetAxis("Vertical"), .8f) * speed);
        }
    }
}
