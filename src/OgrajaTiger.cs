using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Fence gate: opens scene 9 once the zelva points are above zero.
/// </summary>
public class OgrajaTiger : MonoBehaviour
{
    [SerializeField]
    private string tiger;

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
            if(Tocke.PointsZelva > 0 )
            {
                SceneManager.LoadScene(9);
            }
           
            
        }
    }

}
