using UnityEngine;

public class PrikazUmazanSlon : MonoBehaviour
{
    SpriteRenderer Slonrend;
    GameObject Slonref;

    // Start is called before the first frame update
    void Start()
    {
        Slonref = GameObject.Find("UmazanSlon");
        Slonrend = Slonref.GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        // Shows the dirty elephant after the panda level is scored but before the elephant level
        // is.
        if (Tocke.PointsPanda > 0 && Tocke.PointsSlon == 0)
        {
            Slonrend.sortingOrder = 5;
        }

        // Checked second, so an elephant score hides the sprite even if the first condition was
        // also met.
        if (Tocke.PointsSlon > 0)
        {
            Slonrend.sortingOrder = 0;
        }
    }
}
