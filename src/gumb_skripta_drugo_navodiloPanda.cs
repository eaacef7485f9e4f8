using UnityEngine;

public class gumb_skripta_drugo_navodiloPanda : MonoBehaviour
{
    GameObject navodila;
    NavodilaHandlerPanda kodaNavodila;
    // Start is called before the first frame update
    void Start()
    {
        navodila = GameObject.Find("Navodila");
        kodaNavodila = navodila.GetComponent<NavodilaHandlerPanda>();
    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnMouseDown()
    {
        Debug.Log("pokažemo neko drugo navodilo, ta pa se ugasne");
        // Index 0 must exist in SeznamNavodil; pokaziNavodilo hides every instruction before
        // showing this one.
        kodaNavodila.pokaziNavodilo(0);
    }
}
