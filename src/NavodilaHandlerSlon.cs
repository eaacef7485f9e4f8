/*
 * Keeps one instruction object active: pokaziNavodilo hides all of SeznamNavodil and shows the
 * entry at the given index, starting with 0.
 */
using UnityEngine;

public class NavodilaHandlerSlon : MonoBehaviour
{
    private GameObject gumb;

    public GameObject[] SeznamNavodil;

    void Start()
    {
        Init();
        pokaziNavodilo(0);
    }

    // Update is called once per frame
    void Update()
    {
        

    }

    private void Init()
    {
        foreach (var obj in SeznamNavodil)
        {
            obj.SetActive(false);
            
        }
    }

    public void pokaziNavodilo(int stevilkaNavodila)
    {
        Init();
     
        // An index outside the array throws, so Start needs a non-empty array.
        var navodilo = SeznamNavodil[stevilkaNavodila];
        navodilo.SetActive(true);

        Debug.Log(navodilo.GetComponent<SpriteRenderer>().bounds.size.x);

    }
}
