using UnityEngine;

/// <summary>
/// Hides three assigned objects when the scene starts; all three must be set in the inspector.
/// </summary>
public class bo : MonoBehaviour
{
    public GameObject col1;
    public GameObject col2;
    public GameObject col3;

    // Start is called before the first frame update
    void Start()
    {
        col1.SetActive(false);
        col2.SetActive(false);
        col3.SetActive(false);

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
