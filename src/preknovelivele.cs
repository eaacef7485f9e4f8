using UnityEngine;
using UnityEngine.SceneManagement;


public class preknovelivele : MonoBehaviour
{
    [SerializeField] private string klavir;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Touching this object with a Player-tagged collider loads scene 2 by its build index.
    /// </summary>
    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Player"))
        {
            SceneManager.LoadScene(2);
        }
    }
}
