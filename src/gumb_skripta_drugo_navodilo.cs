using UnityEngine;

public class gumb_skripta_drugo_navodilo : MonoBehaviour
{
    GameObject navodila;
    NavodilaHandler kodaNavodila;
    // Start is called before the first frame update
    void Start()
    {
        navodila = GameObject.Find("Navodila");
        // Assumes the "Navodila" object carries a NavodilaHandler; otherwise clicks throw a null
        // reference.
        kodaNavodila = navodila.GetComponent<NavodilaHandler>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    // spremljanje dogodkov s tipk 
    void OnMouseDown()
    {
        Debug.Log("pokažemo neko drugo navodilo, ta pa se ugasne");
        // Shows bubble 0 and hides every other entry in the handler's list.
        kodaNavodila.pokaziNavodilo(0);
    }
}
