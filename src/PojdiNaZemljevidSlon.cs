using UnityEngine;
using UnityEngine.SceneManagement;

public class PojdiNaZemljevidSlon : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnMouseDown()
    {
        // Tocke.Nazaj chooses the return scene: 13 when set, otherwise the map scene 1.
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
