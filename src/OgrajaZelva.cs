using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Fence gate: opens scene 12 once the giraffe points are above zero.
/// </summary>
public class OgrajaZelva : MonoBehaviour
{
    [SerializeField]
    private string zelva1;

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
            if (Tocke.PointsZirafa > 0)
            {
                SceneManager.LoadScene(12);
            }
           
            
        }
    }
}
