/*
 * Walks the turtle left by 1.19 in 0.04 steps whenever HodiLevo is set, playing "ZelvaAliHodiLevo"
 * meanwhile. Before PritisnjenGumb on the GumbPlayZelva of "ProgramskiDel", or while PrviL holds,
 * the turtle is pinned at (0.45, 0.21).
 */
using UnityEngine;

public class ZelvaHojaLevo : MonoBehaviour
{
    public Animator anim;
    private Rigidbody2D rb;
    private Vector3 localScale;

    private float currentX;
    private float currentY;
    public bool HodiLevo; 
    public float alipremikX;
    private GameObject GumbRef;
    private GumbPlayZelva skripta; 
    // Start is called before the first frame update
    void Start()
    {
        currentX = transform.position.x;
        currentY = transform.position.y;
        HodiLevo = false;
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
            currentX = 0.45f;
            currentY = 0.21f;
            transform.position = new Vector2(currentX, currentY);
        }

        if(skripta.PrviL)
        {
            currentX = 0.45f;
            currentY = 0.21f;
            transform.position = new Vector2(currentX, currentY);
        }

        // Idle frames keep the origin on the current position, so each walk starts from where the
        // turtle stands.
        if(!HodiLevo)
        {
            alipremikX = currentX;
        }

        if(HodiLevo)
        {
            anim.SetBool("ZelvaAliHodiLevo", true); 
        }

         if(HodiLevo && currentX > alipremikX - 1.19f)
        {
            currentX = currentX - 0.04f; 
            transform.position = new Vector2(currentX, currentY);
        }

        // This check is not guarded by HodiLevo, but while idle the origin equals currentX, so it
        // stays false. The 30th step, at an offset of -1.20, ends the walk.
        if(currentX <= alipremikX - 1.19f)
        {
            anim.SetBool("ZelvaAliHodiLevo", false); 
            HodiLevo = false; 
        }

    }
}
