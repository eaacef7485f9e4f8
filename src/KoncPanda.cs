using UnityEngine;
using UnityEngine.SceneManagement;

public class KoncPanda : MonoBehaviour
{
    Klavir skripta;
    public GameObject klavirobjekt;
    // Start is called before the first frame update
    void Start()
    {
        klavirobjekt = GameObject.Find("nadzorKlavir");
        skripta = klavirobjekt.GetComponent<Klavir>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Does nothing until the final score has been shown; Tocke.Nazaj picks which map scene to
    /// return to.
    /// </summary>
    void OnMouseDown()
    {
        if(skripta.alijekonec == true && Tocke.Nazaj == false)
        {
            SceneManager.LoadScene(1);
        }
        if(skripta.alijekonec == true && Tocke.Nazaj == true)
        {
            SceneManager.LoadScene(13);
        }
    }
}
