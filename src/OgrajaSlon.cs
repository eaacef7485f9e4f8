using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Fence gate: the player enters scene 6 only once the panda points are above zero.
/// </summary>
public class OgrajaSlon : MonoBehaviour
{
    [SerializeField]
    private string slon2;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
       
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.CompareTag("Player"))
        {
            // Zero or negative points keep the fence closed.
            if (Tocke.PointsPanda > 0)
            {
                SceneManager.LoadScene(6);
            }
            
        }
    }

}
