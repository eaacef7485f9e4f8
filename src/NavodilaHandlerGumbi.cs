using UnityEngine;

/// <summary>
/// Shows one instruction bubble at a time from SeznamNavodil.
/// </summary>
public class NavodilaHandlerGumbi : MonoBehaviour
{
    GameObject gumb;
    public GameObject[] SeznamNavodil;


    // Start is called before the first frame update
    void Start()
    {
        Init();
        // Starts with the first bubble, so the list must not be empty.
        pokaziNavodilo(0);
    }

    // Update is called once per frame
    void Update()
    {

    }

    void Init()
    {
        foreach (GameObject g in SeznamNavodil)
        {
            g.SetActive(false);
        }
    }

    /// <summary>
    /// Index must be within SeznamNavodil; each entry needs a SpriteRenderer for the log.
    /// </summary>
    public void pokaziNavodilo(int stevilkaNavodila)
    {
        // Hides all first so exactly one bubble stays active.
        Init();
        GameObject pokazi = SeznamNavodil[stevilkaNavodila];
        pokazi.SetActive(true);
        Debug.Log(pokazi.GetComponent<SpriteRenderer>().bounds.size.x);

    }
}
