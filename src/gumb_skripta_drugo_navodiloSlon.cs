using UnityEngine;

/// <summary>
/// Button that switches the instructions to another page.
/// </summary>
public class gumb_skripta_drugo_navodiloSlon : MonoBehaviour
{
    private GameObject navodila;
    private NavodilaHandlerSlon kodaNavodila;

    private void Start()
    {
        navodila = GameObject.Find("Navodila");
        kodaNavodila = navodila.GetComponent<NavodilaHandlerSlon>(); //dostop do funkcij skripte NavodilaHandler
    }

    private void Update()
    {

    }

    private void OnMouseDown()
    {
        Debug.Log("pokažemo neko drugo navodilo, ta pa se ugasne");
        // Index 0 is the page shown; NavodilaHandlerSlon hides the current one.
        kodaNavodila.pokaziNavodilo(0); //prikaze se navodilo z indeksoma 0 in se obrise trenutno +
    }
}
