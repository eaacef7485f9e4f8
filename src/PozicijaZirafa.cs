/*
 * Once the giraffe game has scored, with Tocke.PointsZirafa above zero, this moves its own object
 * to a fixed spot every frame.
 */
using UnityEngine;
using UnityEngine.UI;


public class PozicijaZirafa : MonoBehaviour
{
    GameObject Zirafaref;
    SpriteRenderer Zirafarend;
    private Rigidbody2D rb;
    private Vector3 localScale;

    private float currentX;
    private float currentY;

    void Start()
    {
        Zirafaref = GameObject.Find("ZirafaPozicija");
        Zirafarend = Zirafaref.GetComponent<SpriteRenderer>();
        currentX = transform.position.x;
        currentY = transform.position.y;
    }

    void Update()
    {
        if (Tocke.PointsZirafa > 0)
        {
            currentX = -5.58f;
            currentY = 3.45f;
            // Assigning a Vector2 here sets the z coordinate to 0.
            transform.position = new Vector2(currentX, currentY);

        }
    }

}
