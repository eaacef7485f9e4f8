using UnityEngine;
using UnityEngine.SceneManagement;

public class KoncajIgroTiger : MonoBehaviour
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
        // Nazaj is set by the Nazaj buttons; then scene 13 loads instead of scene 1.
        if (Tocke.Nazaj == true)
        {
            SceneManager.LoadScene(13);
        }
        else
        {
            SceneManager.LoadScene(1);
        }
        
    }

}
