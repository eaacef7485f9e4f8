using UnityEngine;


public class dragg : MonoBehaviour
{
    
    private bool isDragging;
    private Vector2 startLocation;
    private GameObject drop_Zone;


    private Collider2D drop_ZoneCol;
    private Collider2D ploscicaCol;

    SpriteRenderer rend;

    // Start is called before the first frame update
    void Start()
    {
        // Dragging state starts cleared.
        isDragging = false;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
