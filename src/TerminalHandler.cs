/*
 * Holds the elephant program as a list of up to 10 command objects under the terminal. AddCommand
 * builds a command from a Resources prefab chosen by the last character of the given name, and
 * RemoveCommand destroys one. Both then activate every listed command again. Trigger events keep
 * isTouchingTerminalSlon up to date. When the list is full, the polen_programS warning sprite
 * shows for 3 s instead of a new command.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TerminalHandler : MonoBehaviour
{
    public List<GameObject> commandListSlon;
    private GameObject instance;
    public bool isTouchingTerminalSlon;

    private SpriteRenderer Predolgrend;
    private GameObject Predolgref;

    // Start is called before the first frame update
    void Start()
    {

        commandListSlon = new List<GameObject>();
        isTouchingTerminalSlon = false;

        Predolgref = GameObject.Find("polen_programS");
        Predolgrend = Predolgref.GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
    }
    void DrawTerminal()
    {
        foreach (GameObject command in commandListSlon)
        {
            command.SetActive(true);
        }
    }
    public void AddCommand(string name)
    {
        if (commandListSlon.Count < 10)
        {
            // Only the name's last character picks the prefab: a name ending in 3 loads ukaz3Pre.
            // If the prefab is missing, Resources.Load returns null and Instantiate throws.
            instance = Instantiate(Resources.Load("ukaz" + name[name.Length - 1] + "Pre", typeof(GameObject))) as GameObject;
            instance.name = name;
            commandListSlon.Add(instance);
            instance.transform.SetParent(transform);
            instance.SetActive(false);
            DrawTerminal();
        }

        else
        {
            StartCoroutine("Polen");
        }

    }

    public void RemoveCommand(GameObject command)
    {
        commandListSlon.Remove(command);
        Destroy(command);
        DrawTerminal();
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        Debug.Log("is touching...");
        Debug.Log(other.name);
        if (other.tag == "dropin")
        {
            isTouchingTerminalSlon = true;
        }
    }

    private void OnTriggerExit2D(Collider2D other)
    {
        Debug.Log("stopped touching...");
        Debug.Log(other.name);
        // Any collider leaving clears the flag, even one without the dropin tag.
        isTouchingTerminalSlon = false;
    }

    IEnumerator Polen()
    {
        Predolgrend.sortingOrder = 10;
        yield return new WaitForSeconds(3.0f);
        Predolgrend.sortingOrder = 0;
    }

}
