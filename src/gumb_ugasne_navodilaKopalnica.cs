using UnityEngine;

public class gumb_ugasne_navodilaKopalnica : MonoBehaviour
{
    GameObject navodila;
    public bool Prikazi;
    // Start is called before the first frame update
    void Start()
    {
        // Looked up by name once; if no active object is called "Navodila" at start, later clicks
        // throw.
        navodila = GameObject.Find("Navodila");
        Prikazi = false;
    }

    // Update is called once per frame
    void Update()
    {

    }

    // spremljanje dogodkov s tipk 
    void OnMouseDown()
    {
        Debug.Log("ugasnemo navodila...");
        navodila.SetActive(false);
        // Polled by kopalnica.Update, which resets it to false after acting, so each click is
        // handled once.
        Prikazi = true;
    }
}
