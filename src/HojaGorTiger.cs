/*
 * Moves a tiger sprite upward one step on request and snaps it to fixed start points, driven by
 * flags read each frame from a GumbPlayTiger component on the object named ProgramskiDel. Setting
 * startMovingGorT starts a climb of 0.65 units above a baseline height, shown by the TAliHojaGor
 * animation. When the climb reaches that height, the flag and animation are cleared. PocepGor is
 * copied into the AlipocepGor animator parameter every frame.
 */
using UnityEngine;
using UnityEngine.Animations;

public class HojaGorTiger : MonoBehaviour
{
    public Animator anim;
    private Rigidbody2D rb;
    private Vector3 localScale;
    private float currentX;
    private float currentY;
    public bool startMovingGorT;
    public float alipremikY;
    GameObject GumbRef;
    GumbPlayTiger skripta;
    public bool PocepGor;
    // Start is called before the first frame update
    void Start()
    {
        currentX = transform.position.x;
        currentY = transform.position.y;
        startMovingGorT = false;
        anim = GetComponent<Animator>();
        alipremikY = currentY;
        GumbRef = GameObject.Find("ProgramskiDel");
        // Update reads every reset flag through skripta, so ProgramskiDel must exist with a
        // GumbPlayTiger attached.
        skripta = GumbRef.GetComponent<GumbPlayTiger>();
        PocepGor = false;


    }

    // Update is called once per frame
    void Update()
    {
        if (skripta.PritisnjenGumb == false) {
            currentX = -4.98f;
            currentY = -1.77f;
            transform.position = new Vector2(currentX, currentY);
        }
       
        if (skripta.PrviGor == true) {
            currentX = -4.98f;
            currentY = -1.77f;
            transform.position = new Vector2(currentX, currentY);
        }
        if (skripta.DrugiGor == true)
        {
            currentX = -6.95f;
            currentY = 0.32f;
            // The baseline moves too, so a later climb is measured from this second start point.
            alipremikY = currentY;
            transform.position = new Vector2(currentX, currentY);
        }

        // While idle, the baseline follows the current height, so each climb starts from where the
        // object stands.
        if (startMovingGorT == false)
        {
            alipremikY = currentY;
        }
        if (startMovingGorT == true) {
            anim.SetBool("TAliHojaGor", true);
        }
        if (startMovingGorT == true && currentY < alipremikY + 0.65f) {

            // Steps 1/60 unit per frame, so the 0.65 rise takes about 39 frames.
            currentY = currentY + 1.0f / 60.0f;
            transform.position = new Vector2(currentX, currentY);
        }
        if (currentY >= alipremikY + 0.65f) {
            anim.SetBool("TAliHojaGor", false);
            startMovingGorT = false;
        }
        if (PocepGor == true)
        {
            anim.SetBool("AlipocepGor", true);
        }
        if(PocepGor == false)
        {
            anim.SetBool("AlipocepGor", false);
        }
    }
}
