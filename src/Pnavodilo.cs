using UnityEngine;

public class Pnavodilo : MonoBehaviour
{
    SpriteRenderer rend1;
    GameObject Znavodref;
    // Start is called before the first frame update
    void Start()
    {
        Znavodref = GameObject.Find("navodPan");
        rend1 = Znavodref.GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void OnMouseDown()
    {
        // Dropping the sorting order to 0 hides the instruction sprite behind the scene rather
        // than deactivating it.
        rend1.sortingOrder = 0;
    }
}
