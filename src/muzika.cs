using UnityEngine;
using UnityEngine.SceneManagement;

public class muzika : MonoBehaviour
{
    private int y;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Keeps one "muzika2" object across scenes, removed in scene 3; a new copy beside a kept
        // one (build index -1) goes.
        int currentScene = SceneManager.GetActiveScene().buildIndex;
        Debug.Log(currentScene);
        GameObject[] objs = GameObject.FindGameObjectsWithTag("muzika2");
        if ((objs.Length > 1 && gameObject.scene.buildIndex != -1) || currentScene == 3)
        {
            Destroy(this.gameObject);
        }
        // Called every frame; repeated calls only re-mark the same object.
        DontDestroyOnLoad(this.gameObject);      
    }
    void Awake()
    {
       
    }
}
