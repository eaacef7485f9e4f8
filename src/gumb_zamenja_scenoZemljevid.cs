using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Button that loads scene 0 on click.
/// </summary>
public class gumb_zamenja_scenoZemljevid : MonoBehaviour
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
    SceneManager.LoadScene(0);
    }
}
