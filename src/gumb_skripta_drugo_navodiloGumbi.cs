using UnityEngine;

public class gumb_skripta_drugo_navodiloGumbi : MonoBehaviour
{
    private GameObject navodila;
    private NavodilaHandlerGumbi kodaNavodila;

    // Start is called before the first frame update
    void Start()
    {
        // Navodila must be active when Start runs, because Find skips inactive objects.
        navodila = GameObject.Find("Navodila");
        kodaNavodila = navodila.GetComponent<NavodilaHandlerGumbi>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnMouseDown()
    {
        Debug.Log("pokažemo neko drugo navodilo, ta pa se ugasne");
        // Index 0 chooses which instruction NavodilaHandlerGumbi shows.
        kodaNavodila.pokaziNavodilo(0);
    }
}
