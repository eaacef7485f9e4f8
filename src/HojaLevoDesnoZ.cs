/*
 * Moves the object one step to the right on request, with a walking animation, and snaps it to
 * fixed start points set by the shared GumbPlayZ state. Start needs a ProgramskiDel object
 * carrying that state. Each Update applies the resets first, then advances the step while HodiLD
 * is true.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class HojaLevoDesnoZ: MonoBehaviour
{
    public Animator anim;
    private Rigidbody2D rb;
    private Vector3 localScale;
    private float currentX;
    private float currentY;
    public bool HodiLD;
    public float alipremikX;

    private GameObject GumbRef;
    private GumbPlayZ skripta;

    void Start()
    {
        currentX = transform.position.x;
        currentY = transform.position.y;
        HodiLD = false;

        anim = GetComponent<Animator>();
        alipremikX = currentX;

        GumbRef = GameObject.Find("ProgramskiDel");
        skripta = GumbRef.GetComponent<GumbPlayZ>();
    }

    void Update()
    {
        // These resets run every frame while their flag holds, so they override any step in
        // progress.
        if(skripta.PritisnjenGumb == false)
        {
            currentX = -8.62f;
            currentY = 2.99f;
            transform.position = new Vector2(currentX, currentY);
        }
        if(skripta.PrviL == true)
        {
            currentX = -8.62f;
            currentY = 2.99f;
            transform.position = new Vector2(currentX, currentY);
        }
        if(skripta.DrugiL == true)
        {
            currentX = -6.6f;
            currentY = -1.72f;
            alipremikX = currentX;
            transform.position = new Vector2(currentX, currentY);
        }
        if(skripta.TretjiL == true)
        {
            currentX = -2.61f;
            currentY = 1.47f;
            alipremikX = currentX;
            transform.position = new Vector2(currentX, currentY);
        }
        // While idle, the step origin follows the current position, so a new step is measured from
        // where the object stands.
        if(HodiLD == false)
        {
            alipremikX = currentX;
        }
        if(HodiLD == true)
        {
            anim.SetBool("AliHodiDesnoZ", true);
        }
        // Each frame adds 0.04. From -6.6 the limit is -5.61, which is reached after 25 frames at
        // about -5.60.
        if(HodiLD == true && currentX < alipremikX + 0.99f)
        {
            currentX = currentX + 0.04f;
            transform.position = new Vector2(currentX, currentY);
        }
        if(currentX >= alipremikX + 0.99f)
        {
            anim.SetBool("AliHodiDesnoZ", false);
            HodiLD = false;
        }

    }
}
