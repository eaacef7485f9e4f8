using UnityEngine;
using UnityEngine.SceneManagement;
public class Zacniigro : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// A click on this object's collider loads the scene with build index 11.
    /// </summary>
    private void OnMouseDown()
    {
        SceneManager.LoadScene(11);


    }
}
