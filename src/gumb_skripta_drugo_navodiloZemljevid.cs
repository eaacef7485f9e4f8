using UnityEngine;

/// <summary>
/// Button that switches the instructions panel to entry 0 of its list.
/// </summary>
public class gumb_skripta_drugo_navodiloZemljevid : MonoBehaviour
{
    GameObject navodila;
    NavodilaHandlerZemljevid kodaNavodila;

    // Start is called before the first frame update
    void Start()
    {
        // Needs an active object named Navodila with NavodilaHandlerZemljevid when this starts.
        navodila = GameObject.Find("Navodila");
        kodaNavodila = navodila.GetComponent<NavodilaHandlerZemljevid>(); 
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnMouseDown() 
    {
    Debug.Log("pokažemo neko drugo navodilo, ta pa se ugasne");
    kodaNavodila.pokaziNavodilo(0);
    }
}
