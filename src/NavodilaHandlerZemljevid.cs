/*
 * Shows one instruction panel from SeznamNavodil and hides all the others. When the scene starts,
 * it picks the panel that matches the progress flags in Tocke.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class NavodilaHandlerZemljevid : MonoBehaviour
{
    private GameObject gumb;

    public GameObject[] SeznamNavodil;
    // Start is called before the first frame update
    void Start()
    {
        // Each later match replaces the earlier panel, so if several flags are set, the last
        // matching check wins. Start never shows index 0.
        if(Tocke.Kopalnica)
        {
            Init();
            pokaziNavodilo(5); 
        }
        if(Tocke.PointsPanda > 0)
        {
            Init();
            pokaziNavodilo(1); 
        }
        if(Tocke.PointsSlon > 0)
        {
            Init();
            pokaziNavodilo(2); 
        }
        if(Tocke.PointsZirafa > 0)
        {
            Init();
            pokaziNavodilo(3); 
        }
        if(Tocke.PointsZelva > 0)
        {
            Init();
            pokaziNavodilo(4); 
        }
    }



    // Update is called once per frame
    void Update()
    {
        
    }

    void Init()
    {

        foreach(GameObject navodilo in SeznamNavodil)
        {
            navodilo.SetActive(false); 
        }
    }


    /// <summary>
    /// The index must be valid for SeznamNavodil, so the Kopalnica case needs at least six entries.
    /// </summary>
    public void pokaziNavodilo(int stevilkaNavodila)
    {
        Init();
        GameObject navodilce = SeznamNavodil[stevilkaNavodila];
        navodilce.SetActive(true);
        Debug.Log(navodilce.GetComponent<SpriteRenderer>().bounds.size.x);

    }
}
