using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Morning scene: on click, hides "spi", shows "jutroo" for 2 seconds, then loads scene 5.
/// </summary>
public class navodilo : MonoBehaviour
{

    private SpriteRenderer rend;
    private GameObject spiref;
    private SpriteRenderer rend1;
    private GameObject navodiloref;
    // Start is called before the first frame update
    void Start()
    {
        spiref = GameObject.Find("jutroo");
        rend = spiref.GetComponent<SpriteRenderer>();
        navodiloref = GameObject.Find("spi");
        rend1 = navodiloref.GetComponent<SpriteRenderer>();

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    // spremljanje dogodkov s tipk 
    void OnMouseDown()
    {
        // Hidden before the coroutine starts so both images never show together.
        rend1.sortingOrder = 0;
        StartCoroutine("prikaz");
    }
    IEnumerator prikaz()
    {

        rend.sortingOrder = 100; //lahko gor
        yield return new WaitForSeconds(2);
        rend.sortingOrder = 0; // mora dol
        // Loads only after the 2-second wait; leaving earlier stops the coroutine.
        SceneManager.LoadScene(5);
    }
}
