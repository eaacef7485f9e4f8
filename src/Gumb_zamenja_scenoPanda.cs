using UnityEngine;
using UnityEngine.SceneManagement;

public class gumb_zamenja_scenoPanda : MonoBehaviour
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
        Debug.Log("zamenjamo sceno");
        // Scene index 2 depends on the order of scenes in the build settings.
        SceneManager.LoadScene(2);
    }
}
