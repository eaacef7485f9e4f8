using UnityEngine;

/// <summary>
/// Button that hides the instructions panel on click.
/// </summary>
public class gumb_ugasne_navodilaZemljevid : MonoBehaviour
{
    GameObject navodila; 
    // Start is called before the first frame update
    void Start()
    {
        // Find only sees active objects, so Navodila must be active at start.
        navodila = GameObject.Find("Navodila");
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnMouseDown() 
    {
    Debug.Log("ugasnemo navodila...");
    navodila.SetActive(false);
    }
}
