using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Fence gate: opens scene 7 once the elephant points are above zero.
/// </summary>
public class OgrajaZirafa : MonoBehaviour
{
    [SerializeField]
    private string ziraffa;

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
            if(Tocke.PointsSlon > 0)
            {
                SceneManager.LoadScene(7);
            }

        }
    }

}
