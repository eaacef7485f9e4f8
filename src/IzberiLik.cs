using UnityEngine;
using UnityEngine.SceneManagement;

public class IzberiLik : MonoBehaviour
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
        // Build index 4 is hard-coded.
        SceneManager.LoadScene(4);
    }
}
