using UnityEngine;
using UnityEngine.SceneManagement;

public class zobna1 : MonoBehaviour
{
	//stanje grumba
	public bool check_zobna;

	majca skriptaMajca;
	public GameObject majcaobjekt;

	hlace skriptaHlace;
	public GameObject hlaceobjekt;
	cevlji skriptaCevlji;
	public GameObject cevljiobjekt;

    // Start is called before the first frame update
    void Start()
    {
        check_zobna = false;

		//pridobitev stanja majca
		skriptaMajca = majcaobjekt.GetComponent<majca>();
		Debug.Log(skriptaMajca.check_majca);

		//pridobitev stanja hlace
		skriptaHlace = hlaceobjekt.GetComponent<hlace>();
		Debug.Log(skriptaHlace.check_hlace);

		//pridobitev stanja cevlji
		skriptaCevlji = cevljiobjekt.GetComponent<cevlji>();
		Debug.Log(skriptaCevlji.check_cevli);
    }
    private void OnMouseDown()
    {
        //ta skripta se pokliče, ko se pritisne na gumb

		if(skriptaCevlji.check_cevli==true)
			SceneManager.LoadScene("umivanjezob");

    }
}
