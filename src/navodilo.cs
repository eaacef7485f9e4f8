using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Morning scene: on click, hides "spi", shows "jutroo" for 2 seconds, then loads scene 5.
/// </summary>
public class navodilo : MonoBehaviour
{

    private SpriteRenderer jutrorend;
    private GameObject jutroref;
    private SpriteRenderer spirend;
    private GameObject spiref;
    // Start is called before the first frame update
    void Start()
    {
        jutroref = GameObject.Find("jutroo");
        jutrorend = jutroref.GetComponent<SpriteRenderer>();
        spiref = GameObject.Find("spi");
        spirend = spiref.GetComponent<SpriteRenderer>();

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    // spremljanje dogodkov s tipk 
    void OnMouseDown()
    {
        // Hidden before the coroutine starts so both images never show together.
        spirend.sortingOrder = 0;
        StartCoroutine("prikaz");
    }
    IEnumerator prikaz()
    {

        jutrorend.sortingOrder = 100; //lahko gor
        yield return new WaitForSeconds(2);
        jutrorend.sortingOrder = 0; // mora dol
        // Loads only after the 2-second wait; leaving earlier stops the coroutine.
        SceneManager.LoadScene(5);
    }
}
