/*
 * Moves the turtle right, either by a walk of 1.19 (HodiDesno) or a jump of 2.30 (Skok), at 0.04
 * per frame, each with its own animator flag. Placement follows the GumbPlayZelva on
 * "ProgramskiDel". Before PritisnjenGumb, or while PrviD holds, the turtle sits at (-8.0, -2.64).
 * DrugiD and TretjiD pin it at other fixed points and reset the move origin there.
 */
using UnityEngine;

public class ZelvaHojaDesnoInSkok : MonoBehaviour
{
    public Animator anim;
    private Rigidbody2D rb;
    private Vector3 localScale;

    private float currentX;
    private float currentY;
    public bool HodiDesno;
    public bool Skok; 
    public float alipremikX;
    private GameObject GumbRef;
    private GumbPlayZelva skripta; 
    // Start is called before the first frame update
    void Start()
    {
        currentX = transform.position.x;
        currentY = transform.position.y;
        HodiDesno = false;
        Skok = false; 
        anim = GetComponent<Animator>();

        alipremikX = currentX;

        GumbRef = GameObject.Find("ProgramskiDel");
        skripta = GumbRef.GetComponent<GumbPlayZelva>();
    }

    // Update is called once per frame
    void Update()
    {
        if(!skripta.PritisnjenGumb)
        {
            currentX = -8.0f;
            currentY = -2.64f;
            transform.position = new Vector2(currentX, currentY);
        }

        if(skripta.PrviD)
        {
            currentX = -8.0f;
            currentY = -2.64f;
            transform.position = new Vector2(currentX, currentY);
        }

        if(skripta.DrugiD)
        {
            currentX = -4.43f;
            currentY = -1.22f;
            alipremikX = currentX;
            transform.position = new Vector2(currentX, currentY);
        }

        if(skripta.TretjiD)
        {
            currentX = -2.01f;
            currentY = 1.6f;
            alipremikX = currentX;
            transform.position = new Vector2(currentX, currentY);
        }
  
        // The origin stays fixed while either move runs, so each move is measured from where it
        // began.
        if(!Skok && !HodiDesno)
        {
            alipremikX = currentX;
        }


        if(Skok)
        {
            anim.SetBool("AliSkace", true); 
        }

        // From the origin, the 58th step reaches 2.32, the first offset not below 2.30.
        if(Skok && currentX < alipremikX + 2.30f)
        {
            currentX = currentX + 0.04f; 
            transform.position = new Vector2(currentX, currentY);
        }

        if(Skok && currentX >= alipremikX + 2.30f)
        {
            anim.SetBool("AliSkace", false); 
            Skok = false; 
        }




        if(HodiDesno)
        {
            anim.SetBool("ZelvaAliHodiDesno", true); 
        }

        // For a walk, the 30th step gives 1.20, passing 1.19.
        if(HodiDesno && currentX < alipremikX + 1.19f)
        {
            currentX = currentX + 0.04f; 
            transform.position = new Vector2(currentX, currentY);
        }

        // Each stop check is guarded by its own flag, so one move finishing does not cancel the
        // other.
        if(HodiDesno && currentX >= alipremikX + 1.19f)
        {
            anim.SetBool("ZelvaAliHodiDesno", false); 
            HodiDesno = false; 
        }

    }
}
