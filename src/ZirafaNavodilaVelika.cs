using UnityEngine;
using UnityEngine.SceneManagement;

public class ZirafaNavodilaVelika : MonoBehaviour
{
	SpriteRenderer Navodilorend;
	GameObject Navodiloref;
    // Start is called before the first frame update
    void Start()
    {
		Navodiloref = GameObject.Find("navodila_zirafa");
		Navodilorend = Navodiloref.GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
	/// <summary>
	/// Clicking brings the instructions sprite to order 10; nothing here lowers it again.
	/// </summary>
	private void OnMouseDown()
	{
		Navodilorend.sortingOrder = 10;
	}
}
