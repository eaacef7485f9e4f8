using UnityEngine;

public class Koncajigro : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    // spremljanje dogodkov s tipk 
    void OnMouseDown()
    {
        // Quit does nothing in the editor.
        Application.Quit();
    }

}
