using UnityEngine;

public class gumb_ugasne_navodilaGumbi : MonoBehaviour
{
    private GameObject navodila;
    
    // Start is called before the first frame update
    void Start()
    {
        // The reference is taken while Navodila is active, so it stays usable after deactivation.
        navodila = GameObject.Find("Navodila");
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnMouseDown()
    {
        Debug.Log("ugasnemo navodila...");
        // This deactivates the whole Navodila object, including this button if it is a child.
        navodila.SetActive(false);
    }
}
