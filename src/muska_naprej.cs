using UnityEngine;
using UnityEngine.SceneManagement;

public class muska_naprej : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Music object: keeps one "music" instance across scenes and drops it in scenes 2 and 4.
        int currentScene = SceneManager.GetActiveScene().buildIndex;
        GameObject[] objs = GameObject.FindGameObjectsWithTag("music");
        // A second tagged copy from a reloaded scene, not yet kept (build index -1 when kept),
        // destroys itself, keeping the first.
        if ((objs.Length > 1 && gameObject.scene.buildIndex != -1) || currentScene == 4 || currentScene ==2)
        {
            Destroy(this.gameObject);
        } 
    }
    private void Awake()
    {
        int currentScene = SceneManager.GetActiveScene().buildIndex;
        GameObject[] objs = GameObject.FindGameObjectsWithTag("music");
        if (objs.Length > 1 || currentScene == 4 || currentScene == 2)
        {
            Destroy(this.gameObject);
        }
        // Still runs after Destroy in the same call; the object is removed at frame end anyway.
        DontDestroyOnLoad(this.gameObject);
    }
}
