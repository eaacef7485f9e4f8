using UnityEngine;
using UnityEngine.SceneManagement;

public class NazajZelva : MonoBehaviour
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
        // Static flag survives the load and sends end buttons to scene 13.
        Tocke.Nazaj = true;
        SceneManager.LoadScene(12);
    }
}
