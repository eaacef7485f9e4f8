/*
 * Moves the tiger left one step each time HodiLevo is set, and pins it at fixed points chosen by
 * flags on the GumbPlayTiger component of "ProgramskiDel". Update first applies placements for
 * PritisnjenGumb being off and for PrviL, DrugiL, TretjiL and CetrtiL. It then shifts x by 0.04
 * per frame until x is 0.89 left of alipremikX, where it clears HodiLevo and "TAliHodiLevo". Pocep
 * is copied into the "AliPocep" animator bool every frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class TigerLevoHoja : MonoBehaviour
{
    public Animator anim;
    private Rigidbody2D rb;
    private Vector3 localScale;
    private float currentX;
    private float currentY;
    public bool HodiLevo;
    public bool Pocep;
    public float alipremikX;
    private GameObject GumbRef;
    private GumbPlayTiger skripta;

    // Start is called before the first frame update
    void Start()
    {
        currentX = transform.position.x;
        currentY = transform.position.y;
        HodiLevo = false;
        Pocep = false;
        anim = GetComponent<Animator>();
        alipremikX = currentX;
        GumbRef = GameObject.Find("ProgramskiDel");
        skripta = GumbRef.GetComponent<GumbPlayTiger>();

    }

    // Update is called once per frame
    void Update()
    {
        if (!skripta.PritisnjenGumb)
        {
            currentX = 2f;
            currentY = 1.72f;
            transform.position = new Vector2(currentX, currentY);
        }


        if (skripta.PrviL)
        {
            currentX = 2f;
            currentY = 1.72f;
            transform.position = new Vector2(currentX, currentY);
        }

        if (skripta.DrugiL)
        {
            currentX = -0.96f;
            currentY = -0.38f;
            alipremikX = currentX;
            transform.position = new Vector2(currentX, currentY);
        }


        if (skripta.TretjiL)
        {
            currentX = -2.95f;
            currentY = -1.74f;
            alipremikX = currentX;
            transform.position = new Vector2(currentX, currentY);
        }

        // If several placement flags are set in one frame, the last one applied decides the
        // position.
        if (skripta.CetrtiL)
        {
            currentX = -4.99f;
            currentY = 0.31f;
            alipremikX = currentX;
            transform.position = new Vector2(currentX, currentY);
        }

        if (!HodiLevo)
        {
            // While idle, the step base tracks the current x, so each step is measured from where
            // the tiger stands when HodiLevo turns true.
            alipremikX = currentX;
        }

            if (HodiLevo)
        {

            anim.SetBool("TAliHodiLevo", true);
        }

        // Example: from x 2 the target is 1.11. After 22 frames x is 1.12, still above 1.11, so a
        // 23rd frame moves it to about 1.08, slightly past the target.
        if (HodiLevo && currentX > alipremikX - 0.89f)
        {
            currentX = currentX - 0.04f;
            transform.position = new Vector2(currentX, currentY);
            
        }

        if (currentX <= alipremikX - 0.89f)
        {
            
            anim.SetBool("TAliHodiLevo", false);
            HodiLevo = false;
        }

        // Both branches write the bool every frame, so the animator always mirrors Pocep.
        if (Pocep)
        {
            anim.SetBool("AliPocep", true);
        }

        if (!Pocep)
        {
            anim.SetBool("AliPocep", false);
        }
    }
}
