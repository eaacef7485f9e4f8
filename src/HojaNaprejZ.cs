/*
 * Moves the object down one step on request, with a forward walking animation. It snaps the object
 * back to a fixed start point while the shared GumbPlayZ state says the button is not pressed or
 * PrviDol is set. Setting HojaDol from outside starts the step, and Update clears it when the step
 * ends.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class HojaNaprejZ : MonoBehaviour
{
    public Animator anim;
    private Rigidbody2D rb;
    private Vector3 localScale;
    private float currentX;
    private float currentY;
    public bool HojaDol;
    public float alipremikY;

    private GameObject GumbRef;
    private GumbPlayZ skripta;

    void Start()
    {
        currentX = transform.position.x;
        currentY = transform.position.y;
        localScale = transform.localScale;
        HojaDol = false;

        anim = GetComponent<Animator>();
        alipremikY = currentY;

        GumbRef = GameObject.Find("ProgramskiDel");
        skripta = GumbRef.GetComponent<GumbPlayZ>();
    }

    void Update()
    {
        if(skripta.PritisnjenGumb == false)
        {
            currentX = -6.63f;
            currentY = 3.01f;
            transform.position = new Vector2(currentX, currentY);
        }
        if(skripta.PrviDol == true)
        {
            currentX = -6.63f;
            currentY = 3.01f;
            transform.position = new Vector2(currentX, currentY);
        }
        // Keeping the origin on the current position while idle makes each step relative to where
        // it begins.
        if(HojaDol == false)
        {
            alipremikY = currentY;
        }
        if(HojaDol == true)
        {
            anim.SetBool("AliHodiNaprej", true);
        }
        // Each frame subtracts 0.01, so from 3.01 the limit of 2.22 is reached after about 79
        // frames.
        if(HojaDol == true && currentY > alipremikY - 0.79f)
        {
            currentY = currentY - 0.01f;
            transform.position = new Vector2(currentX, currentY);
        }
        if(currentY <= alipremikY - 0.79f)
        {
            anim.SetBool("AliHodiNaprej", false);
            HojaDol = false;
        }

    }
}
