/*
 * Shows a result screen from the shared score Tocke.PointsZirafa. Update starts the coroutine for
 * that score, and each coroutine raises the Hvalarend sprite and then one of four result sprites
 * found by name in Start. The coroutines for scores 3, 2 and 1 end by setting kamzdej, and the
 * next Update then loads scene 1 or 13 depending on Tocke.Nazaj. The score-0 coroutine loads scene
 * 7 itself.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class PrikazTockZirafa : MonoBehaviour
{
	SpriteRenderer Zlatarend;
	GameObject Zlataref;
	SpriteRenderer Srebrnarend;
	GameObject Srebrnaref;
	SpriteRenderer Bronastarend;
	GameObject Bronastaref;
	SpriteRenderer Zelenarend;
	GameObject Zelenaref;
	SpriteRenderer Hvalarend;
	GameObject Hvalaref;

	bool kamzdej;

    // Start is called before the first frame update
    void Start()
    {
        // Each object is looked up by its exact name, and GetComponent is called on the result
        // straight away, so every one of the five must exist in the scene.
        Zlataref = GameObject.Find("ziraf_toc_zlat");
		Zlatarend = Zlataref.GetComponent<SpriteRenderer>();
		Srebrnaref = GameObject.Find("ziraf_toc_sreb");
		Srebrnarend = Srebrnaref.GetComponent<SpriteRenderer>();
		Bronastaref = GameObject.Find("ziraf_toc_bron");
		Bronastarend = Bronastaref.GetComponent<SpriteRenderer>();
		Zelenaref = GameObject.Find("namig_to_much");
		Zelenarend = Zelenaref.GetComponent<SpriteRenderer>();
		Hvalaref = GameObject.Find("hvala_zirafaP");
		Hvalarend = Hvalaref.GetComponent<SpriteRenderer>();

        kamzdej = false;
    }

    // Update is called once per frame
    void Update()
    {
		// Only Zlata, Srebrna and Bronasta set kamzdej, after their waits; Tocke.Nazaj being true
		// picks build index 13 instead of 1.
		if(kamzdej == true && Tocke.Nazaj == false)
			SceneManager.LoadScene(1);

		else if(kamzdej == true && Tocke.Nazaj == true)
			SceneManager.LoadScene(13);
        
		
		Debug.Log("Tocke zirafa");
		Debug.Log(Tocke.PointsZirafa);
		// A score outside 0 to 3 starts no coroutine, so nothing is shown and no scene is loaded.
		if (Tocke.PointsZirafa == 3)
		{
			// The coroutine is found by its method name, so this string must match the method name
			// exactly.
			StartCoroutine("Zlata");
		}
		else if(Tocke.PointsZirafa == 2)
		{
			StartCoroutine("Srebrna");
		}
		else if(Tocke.PointsZirafa == 1)
		{
			StartCoroutine("Bronasta");
		}
		else if(Tocke.PointsZirafa == 0)
		{
			StartCoroutine("Zelena");
		}
    }
	IEnumerator Zlata()
	{
		// The higher sorting order draws Hvalarend above lower sprites; 2.5 s later the result
		// sprite goes to 30, above it, and 3 s after that the scene change is armed, 5.5 s in all.
		Hvalarend.sortingOrder = 20; 
		yield return new WaitForSeconds(2.5f);
		Zlatarend.sortingOrder = 30; 
		yield return new WaitForSeconds(3);
		kamzdej = true; 
	}
	IEnumerator Srebrna()
	{
		Hvalarend.sortingOrder = 20; 
		yield return new WaitForSeconds(2.5f);
		Srebrnarend.sortingOrder = 30; 
		yield return new WaitForSeconds(3);
		kamzdej = true; 
	}
	IEnumerator Bronasta()
	{
		Hvalarend.sortingOrder = 20; 
		yield return new WaitForSeconds(2.5f);
		Bronastarend.sortingOrder = 30; 
		yield return new WaitForSeconds(3);
		kamzdej = true; 
	}
	IEnumerator Zelena()
	{
		Hvalarend.sortingOrder = 20; 
		yield return new WaitForSeconds(2.5f);
		Zelenarend.sortingOrder = 30; 
		yield return new WaitForSeconds(5);
		// This path never sets kamzdej and loads scene 7 directly, 7.5 s after the coroutine
		// starts.
		SceneManager.LoadScene(7);          
	}
			
}
