/*
 * Holds the tiger's program as a list of command objects made from prefabs, capped at 40 entries.
 * AddCommand loads a Resources prefab whose path joins "tiger", the last character of the given
 * name and "Pre". It parents the copy to this object and appends it to the list. Once the cap is
 * reached, it instead lifts the "polen_program" sprite to sorting order 10 for three seconds. A 2D
 * trigger sets isTouchingTerminalTiger when an object tagged "dropin" enters.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class TerminalHandlerTiger : MonoBehaviour
{
    public List<GameObject> commandListTiger;
    GameObject instance;
    public bool isTouchingTerminalTiger;
    private SpriteRenderer Predolgrend;
    private GameObject Predolgref;
    // Start is called before the first frame update

    void Start()
    {
        commandListTiger = new List<GameObject>();
        isTouchingTerminalTiger = false;
        Predolgref = GameObject.Find("polen_program");
        Predolgrend = Predolgref.GetComponent<SpriteRenderer>();
    }
    // Update is called once per frame
    void Update()
    {
    }
    private void DrawTerminal()
    {
        foreach (GameObject command in commandListTiger)
        {
            command.SetActive(true);
        }
    }


    public void AddCommand(string name)
    {if (commandListTiger.Count < 40)
        {

        // Example: a name ending in '3' loads "tiger3Pre". Only the last character picks the
        // prefab, and the full name becomes the instance name.
        instance = Instantiate(Resources.Load("tiger" + name[name.Length - 1] + "Pre", typeof(GameObject))) as GameObject;
        instance.name = name;
        
        commandListTiger.Add(instance);
        instance.transform.SetParent(transform);
        // Deactivated here, then DrawTerminal reactivates every listed command, this one included.
        instance.SetActive(false);
        DrawTerminal();
        } else
        {
            StartCoroutine("Polen");
        }
    }

    public void RemoveCommand(GameObject command)
    {
        commandListTiger.Remove(command);
        Destroy(command);
        DrawTerminal();
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        Debug.Log("is touching...");
        Debug.Log(other.name);
        if (other.tag == "dropin")
        {
            isTouchingTerminalTiger = true;
        }
    }

    void OnTriggerExit2D(Collider2D other)
    {
        Debug.Log("stopped touching...");
        Debug.Log(other.name);
        // Any exit clears the flag, tagged or not.
        isTouchingTerminalTiger = false;
    }

    IEnumerator Polen()
    {
        Predolgrend.sortingOrder = 10;
        yield return new WaitForSeconds(3f);
        Predolgrend.sortingOrder = 0;
    }
}
