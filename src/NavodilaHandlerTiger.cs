using UnityEngine;
using UnityEngine.UI;


public class NavodilaHandlerTiger : MonoBehaviour
{
    GameObject gumb;
    public GameObject[] SeznamNavodil;

    // Start is called before the first frame update
    void Start()
    {
        Init();

        pokaziNavodilo(0);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Hides every entry in SeznamNavodil, so at most one instruction is shown after pokaziNavodilo
    /// runs.
    /// </summary>
    void Init()
    {
        foreach( GameObject navodilo in SeznamNavodil)
        {
            navodilo.SetActive(false);
        }
    }

    public void pokaziNavodilo(int stevilkaNavodila)
    {
        Init();
        // The index must be within SeznamNavodil, or the array access throws.
        GameObject navodilo = SeznamNavodil[stevilkaNavodila];
        navodilo.SetActive(true);
        // The shown entry must carry a SpriteRenderer, or reading its bounds throws.
        Debug.Log(navodilo.GetComponent<SpriteRenderer>().bounds.size.x);
    }
}
