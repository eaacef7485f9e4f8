/*
 * Walks this object left by about one unit, 0.04 per frame, each time HodiLevo becomes true. This
 * class only ever clears HodiLevo, so other code must set it. Until the GumbPlayZ on
 * "ProgramskiDel" reports PritisnjenGumb, the object is held at its start point.
 */
using UnityEngine;

public class Desnohoja : MonoBehaviour
{
    public Animator anim;
    private Rigidbody2D rb;
    private Vector3 localScale;

    private float currentX;
    private float currentY;
    public bool HodiLevo; 
    public float alipremikX;
    private GameObject GumbRef;
    private GumbPlayZ skripta; 
    // Start is called before the first frame update
    void Start()
    {
        currentX = transform.position.x;
        currentY = transform.position.y;
        HodiLevo = false;
        anim = GetComponent<Animator>();

        alipremikX = currentX;

        GumbRef = GameObject.Find("ProgramskiDel");
        skripta = GumbRef.GetComponent<GumbPlayZ>();
    }

    // Update is called once per frame
    void Update()
    {
        // Until the button is pressed, the object is pinned to (-6.5, -2.47) every frame,
        // overriding any walk.
        if(!skripta.PritisnjenGumb)
        {
            currentX = -6.5f;
            currentY = -2.47f;
            transform.position = new Vector2(currentX, currentY);
        }

        // While idle, the walk's origin follows the current position, so the next walk is measured
        // from wherever the object stands.
        if(!HodiLevo)
        {
            alipremikX = currentX;
        }

        if(HodiLevo)
        {
            anim.SetBool("AliHodiLevo", true); 
        }

         if(HodiLevo && currentX > alipremikX - 0.99f)
        {
            currentX = currentX - 0.04f; 
            transform.position = new Vector2(currentX, currentY);
        }

        // Ends the walk. Starting from -6.5, the 25th step lands on -7.5, the first value at or
        // below -7.49.
        if(currentX <= alipremikX - 0.99f)
        {
            anim.SetBool("AliHodiLevo", false); 
            HodiLevo = false; 
        }

    }
}
