/*
 * Moves the turtle up by 0.7 each time ZelvaGor is set, and drives its crouch animation from
 * Pocep. Placement follows the GumbPlayZelva on "ProgramskiDel": before PritisnjenGumb, or while
 * PrviGor holds, the turtle sits at (-4.42, -2.66). DrugiGor, TretjiGor and CetrtiGor each pin it
 * at a fixed point and move the climb origin there.
 */
using UnityEngine;

public class HojaGorZelva : MonoBehaviour
{
    public Animator anim;
    private Rigidbody2D rb;
    private Vector3 localScale;

    private float currentX;
    private float currentY;
    public bool ZelvaGor; 
    public bool Pocep; 
    public float alipremikY;
    private GameObject GumbRef;
    private GumbPlayZelva skripta; 
    // Start is called before the first frame update
    void Start()
    {
        currentX = transform.position.x;
        currentY = transform.position.y;
        ZelvaGor = false;
        Pocep = false; 
        anim = GetComponent<Animator>();
        alipremikY = currentY;

        GumbRef =  GameObject.Find("ProgramskiDel");
        skripta = GumbRef.GetComponent<GumbPlayZelva>();
    }

    // Update is called once per frame
    void Update()
    {
        if(!skripta.PritisnjenGumb)
        {
            currentX = -4.42f;
            currentY = -2.66f;
            transform.position = new Vector2(currentX, currentY);
        }

        if(skripta.PrviGor)
        {
            currentX = -4.42f;
            currentY = -2.66f;
            transform.position = new Vector2(currentX, currentY);
        }

        // These checks run in order, so if several flags are true in the same frame, the last
        // one's position wins. While a flag stays true, the turtle is re-pinned every frame.
        if(skripta.DrugiGor)
        {
            currentX = 0.37f;
            currentY = -1.2f;
            alipremikY = currentY;
            transform.position = new Vector2(currentX, currentY);
        }

        if(skripta.TretjiGor)
        {
            currentX = -2.03f;
            currentY = 0.23f;
            alipremikY = currentY;
            transform.position = new Vector2(currentX, currentY);
        }
        if(skripta.CetrtiGor)
        {
            currentX = -0.83f;
            currentY = 1.64f;
            alipremikY = currentY;
            transform.position = new Vector2(currentX, currentY);
        }
        
        if(!ZelvaGor)
        {
            alipremikY = currentY;
        }

        if(ZelvaGor)
        {
            anim.SetBool("ZelvaAliHodiGor", true); 
        }

        

        // At 0.01 per frame, a climb of 0.7 takes about 70 frames.
        if(ZelvaGor && currentY < alipremikY + 0.7f)
        {
            currentY = currentY + 0.01f;
            transform.position = new Vector2(currentX, currentY);  
        }

        // While idle the origin equals currentY, so this only fires once a climb reaches its
        // target. It also clears ZelvaGor.
        if(currentY >= alipremikY + 0.7f)
        {
            anim.SetBool("ZelvaAliHodiGor", false); 
            ZelvaGor = false; 
        }

        //pocep
        if(Pocep)
        {
            anim.SetBool("AliPocepZelva", true); 
        }
        // The animator flag is rewritten every frame, so it always matches Pocep.
        if(!Pocep)
        {
            anim.SetBool("AliPocepZelva", false); 
        }

    }
}
