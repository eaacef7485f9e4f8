using UnityEngine;

public class PrikazNarobeZelva : MonoBehaviour
{
    SpriteRenderer Zelvarend;
    GameObject Zelvaref;

    // Start is called before the first frame update
    void Start()
    {
        Zelvaref = GameObject.Find("NarobeZelva");
        Zelvarend = Zelvaref.GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        // Shows the turtle marker after the giraffe level is scored but before the turtle level
        // is.
        if (Tocke.PointsZirafa > 0 && Tocke.PointsZelva == 0)
        {
            Zelvarend.sortingOrder = 5;
        }

        // Checked second, so a turtle score hides the marker even if the first condition was also
        // met.
        if (Tocke.PointsZelva > 0)
        {
            Zelvarend.sortingOrder = 0;
        }
    }
}
