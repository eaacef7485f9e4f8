using UnityEngine;

public class Pnavodilo : MonoBehaviour
{
    SpriteRenderer Navodilorend;
    GameObject Navodiloref;
    // Start is called before the first frame update
    void Start()
    {
        Navodiloref = GameObject.Find("navodPan");
        Navodilorend = Navodiloref.GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void OnMouseDown()
    {
        // Dropping the sorting order to 0 hides the instruction sprite behind the scene rather
        // than deactivating it.
        Navodilorend.sortingOrder = 0;
    }
}
