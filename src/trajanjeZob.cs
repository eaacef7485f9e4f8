using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
public class trajanjeZob : MonoBehaviour
{
    // Start is called before the first frame update
    private Animator anim;
    void Start()
    {
        anim = GetComponent<Animator>();
        
        StartCoroutine("UmivanjeZob");
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Plays the washing animation for 5 seconds, then loads the scene with build index 1.
    /// </summary>
    IEnumerator UmivanjeZob()
    {
        
        anim.SetBool("AliUmiva", true);
        yield return new WaitForSeconds(5f);
        anim.SetBool("AliUmiva", false);
        SceneManager.LoadScene(1);
    }
}
