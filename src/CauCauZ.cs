using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Click leads to scene 13 when Tocke.Nazaj is set, otherwise scene 1.
/// </summary>
public class CauCauZ : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnMouseDown() 
    {
        if(Tocke.Nazaj)
        {
            SceneManager.LoadScene(13);
        }
        else
        {
            SceneManager.LoadScene(1);
        }
    }
    

}
