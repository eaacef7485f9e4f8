using UnityEngine;

/// <summary>
/// Clicking this object hides the object named "Navodila".
/// </summary>
public class gumb_ugasne_navodilaTiger : MonoBehaviour
{
    GameObject navodila;
    // Start is called before the first frame update
    void Start()
    {
        // Found in Start, so "Navodila" must be active then, as Find does not return inactive
        // objects.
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
