using UnityEngine;
using UnityEngine.SceneManagement;

public class gumb_zamenja_sceno : MonoBehaviour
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
        Debug.Log("zamenjamo sceno");
        // Build index 2 is hard-coded; reordering scenes in the build settings changes the target.
        SceneManager.LoadScene(2);
    }
}
