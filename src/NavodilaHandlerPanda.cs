using UnityEngine;

public class NavodilaHandlerPanda : MonoBehaviour
{
    public GameObject[] SeznamNavodil;
    GameObject gumb;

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
    /// Hides every instruction so that at most one is active at a time.
    /// </summary>
    void Init()
    {
        foreach (GameObject nav in SeznamNavodil)
        {
            nav.SetActive(false);
        }
    }

    public void pokaziNavodilo(int stevilkaNavodila)
    {
        Init();
        // stevilkaNavodila must be a valid index into SeznamNavodil.
        GameObject navodilo = SeznamNavodil[stevilkaNavodila];
        navodilo.SetActive(true);
        Debug.Log(navodilo.GetComponent<SpriteRenderer>().bounds.size.x);

    }
}
