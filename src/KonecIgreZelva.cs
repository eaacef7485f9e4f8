using UnityEngine;
using UnityEngine.SceneManagement;


public class KonecIgreZelva : MonoBehaviour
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
        // Returns to scene 13 when Tocke.Nazaj was set, otherwise to scene 1.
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
