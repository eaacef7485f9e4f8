using UnityEngine;
using UnityEngine.SceneManagement;

public class Muska_naprej2 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Checked every frame: removed in scene 4 or when another "music" copy exists.
        int currentScene = SceneManager.GetActiveScene().buildIndex;
        GameObject[] objs = GameObject.FindGameObjectsWithTag("music");
        if (objs.Length > 1 || currentScene == 4)
        {
            Destroy(this.gameObject);
        }
        DontDestroyOnLoad(this.gameObject);
    }
}
