/*
 * Plays a soaping animation for 4.5 s. It then puts SloninMilo in front by raising its sorting
 * order to 2 and drops UmazanMiljenje from 3 to 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Milimose : MonoBehaviour
{
    public Animator anim;
    //za postavljanje en sortingorder
    public SpriteRenderer rend;
    public GameObject Namiljenref;

    public SpriteRenderer rend1;
    public GameObject Umazanref;

    // Start is called before the first frame update
    void Start()
    {
        Namiljenref = GameObject.Find("SloninMilo");
        rend = Namiljenref.GetComponent<SpriteRenderer>();

        anim = GetComponent<Animator>();

        Umazanref = GameObject.Find("UmazanMiljenje");
        rend1 = Umazanref.GetComponent<SpriteRenderer>();

        rend1.sortingOrder = 3;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void PredvajajMiljenje()
    {
        // Calling again before 4.5 s have passed starts a second coroutine. The first one to
        // finish clears AliseMili while the second is still waiting.
        StartCoroutine("Miljenje");
        // Restores the dirty sprite's order so a replay starts from the dirty look.
        rend1.sortingOrder = 3;


    }

    IEnumerator Miljenje()
    {

        anim.SetBool("AliseMili", true);
        yield return new WaitForSeconds(4.5f);
        anim.SetBool("AliseMili", false);
        Debug.Log("Milimo se");

        rend1.sortingOrder = 0;
        rend.sortingOrder = 2;
    }
}
