/*
 * Shows one instruction object from SeznamNavodil at a time: pokaziNavodilo first hides every
 * entry through Init, then activates the requested index (0 at Start) and logs the world-space
 * width of that object's sprite.
 */
using UnityEngine;

public class NavodilaHandlerZirafa : MonoBehaviour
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

    void Init()
    {
        foreach (GameObject navodilo in SeznamNavodil)
        {
            navodilo.SetActive(false);
        }
    }

    public void pokaziNavodilo(int stevilkaNavodila)
    {
        Init();
        GameObject navodilo = SeznamNavodil[stevilkaNavodila];
        navodilo.SetActive(true);
        SpriteRenderer npsprite = navodilo.GetComponent<SpriteRenderer>();
        float npsirina = npsprite.bounds.size.x;
        Debug.Log(npsirina);
    }
}
