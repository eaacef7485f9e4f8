using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Loads scene 2 when an object tagged Player enters this trigger.
/// </summary>
public class zelvaskripta : MonoBehaviour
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

    private void OnTriggerEnter2D(Collider2D other) {
        if(other.CompareTag("Player"))
        {
            SceneManager.LoadScene(2);   
        }
    }

}
