using UnityEngine;
using UnityEngine.SceneManagement;

public class zobna1 : MonoBehaviour
{
	//stanje grumba
	public bool check_zobna;

	majca skripta;
	public GameObject majcaobjekt;

	hlace skripta2;
	public GameObject hlaceobjekt;
	cevlji skripta3;
	public GameObject cevljiobjekt;

    // Start is called before the first frame update
    void Start()
    {
        check_zobna = false;

		//pridobitev stanja majca
		skripta = majcaobjekt.GetComponent<majca>();
		Debug.Log(skripta.check_majca);

		//pridobitev stanja hlace
		skripta2 = hlaceobjekt.GetComponent<hlace>();
		Debug.Log(skripta2.check_hlace);

		//pridobitev stanja cevlji
		skripta3 = cevljiobjekt.GetComponent<cevlji>();
		Debug.Log(skripta3.check_cevli);
    }
    private void OnMouseDown()
    {
        //ta skripta se pokliče, ko se pritisne na gumb

		if(skripta3.check_cevli==true)
			SceneManager.LoadScene("umivanjezob");

    }
}
