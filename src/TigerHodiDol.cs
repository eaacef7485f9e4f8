/*
 * Moves the tiger downward one step each time HojaDol is set, and pins it at fixed points chosen
 * by flags on the GumbPlayTiger component of "ProgramskiDel". Each frame, Update first applies
 * those placements: the start point when PritisnjenGumb is off or PrviDol is set, and a second
 * point when DrugiDol is set. It then lowers y by 0.016666668 per frame until y is 0.65 below
 * alipremikY. At that point it clears HojaDol and the "AliTHodiDol" animator flag.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class TigerHodiDol : MonoBehaviour
{
    public Animator anim;
    private Rigidbody2D rb;
    private Vector3 localScale;
    private float currentX;
    private float currentY;
    public bool HojaDol;
    public float alipremikY;
    private GameObject GumbRef;
    private GumbPlayTiger skripta;

    // Start is called before the first frame update
    void Start()
    {
        currentX = transform.position.x;
        currentY = transform.position.y;
        localScale = transform.localScale;
        HojaDol = false;


        anim = GetComponent<Animator>();
        alipremikY = currentY;
        GumbRef = GameObject.Find("ProgramskiDel");
        skripta = GumbRef.GetComponent<GumbPlayTiger>();
     
    }

    // Update is called once per frame
    void Update()
    {
        // This runs every frame, so while the flag stays off the tiger is held at this point.
        if (!skripta.PritisnjenGumb)
        {
            currentX = -0.97f;
            currentY = 1.68f;
            transform.position = new Vector2(currentX, currentY);
        }

        if (skripta.PrviDol)
        {
            currentX = -0.97f;
            currentY = 1.68f;
            transform.position = new Vector2(currentX, currentY);
        }

        if (skripta.DrugiDol)
        {
            currentX = -2.96f;
            currentY = -0.38f;
            alipremikY = currentY;
            transform.position = new Vector2(currentX, currentY);
        }

        if (!HojaDol)
        {
            // While idle, the step base follows the current y, so a step starts from wherever the
            // tiger stands when HojaDol turns true.
            alipremikY = currentY;
        }

        if (HojaDol)
        {

            anim.SetBool("AliTHodiDol", true);
        }

        // Example: from y 1.68 the target is 1.03. Since 0.65 / 0.016666668 is about 39, the step
        // takes roughly 39 frames.
        if (HojaDol && currentY > alipremikY - 0.65f)
        {
            currentY = currentY - 0.016666668f;
            transform.position = new Vector2(currentX, currentY);

        }

        if (currentY <= alipremikY - 0.65f)
        {
            anim.SetBool("AliTHodiDol", false);
            HojaDol = false;
        }
    }
}
