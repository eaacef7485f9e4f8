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
        // Checked every frame: removed in scene 4, or while not yet kept when another "music"
        // copy exists, so the kept copy stays.
        int currentScene = SceneManager.GetActiveScene().buildIndex;
        GameObject[] objs = GameObject.FindGameObjectsWithTag("music");
        if ((objs.Length > 1 && gameObject.scene.buildIndex != -1) || currentScene == 4)
        {
            Destroy(this.gameObject);
        }
        DontDestroyOnLoad(this.gameObject);
    }
}
