using UnityEngine;

public class gumb_ugasne_navodilaPanda : MonoBehaviour
{
    GameObject navodila;
    // Start is called before the first frame update
    void Start()
    {
        navodila = GameObject.Find("Navodila");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void OnMouseDown()
    {
        Debug.Log("ugasnemo navodila...");
        // Deactivates the whole instructions object, so its child instruction buttons stop
        // receiving clicks too.
        navodila.SetActive(false);
    }
}
