using UnityEngine;

public class gumb_ugasne_navodila : MonoBehaviour
{
    GameObject navodila;
    // Start is called before the first frame update
    void Start()
    {
        // Must find the object while it is still active, since Find skips inactive objects.
        navodila = GameObject.Find("Navodila");
    }

    // Update is called once per frame
    void Update()
    {

    }

    // spremljanje dogodkov s tipk 
    void OnMouseDown()
    {
        Debug.Log("ugasnemo navodila...");
        // Once hidden, this script has no way to show the bubbles again.
        navodila.SetActive(false);
    }
}
