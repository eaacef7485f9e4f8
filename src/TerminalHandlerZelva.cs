/*
 * Keeps the turtle program as a list of command objects parented to this terminal. AddCommand
 * creates one from a Resources prefab per call, up to 38 commands. Past that limit, it briefly
 * brings the "polen_program" sprite forward instead. The trigger callbacks keep
 * isTouchingTerminalZelva current for callers to read. Start seeds seven commands.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TerminalHandlerZelva : MonoBehaviour
{
    public List<GameObject> commandListZelva;
    private GameObject instance;
    public bool isTouchingTerminalZelva;

    private SpriteRenderer Predolgrend;
    private GameObject Predolgref; 

    // Start is called before the first frame update
    void Start()
    {
        commandListZelva = new List<GameObject>();
        isTouchingTerminalZelva = false;
        Init();

        Predolgref = GameObject.Find("polen_program");
        Predolgrend = Predolgref.GetComponent<SpriteRenderer>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void DrawTerminal() 
    {
        foreach (GameObject command in commandListZelva)
        {
            command.SetActive(true);
        }
    }

    /// <summary>
    /// The prefab is chosen by the name's last character: "zelva5" loads "zelva5Pre".
    /// </summary>
    public void AddCommand(string name)
    {
        if(commandListZelva.Count < 38)
        {
            instance = Instantiate(
             Resources.Load("zelva" + name[name.Length-1] + "Pre", typeof(GameObject)))
            as GameObject;
            instance.name = name; 
            commandListZelva.Add(instance);
            instance.transform.SetParent(transform);
            // The DrawTerminal call right after this reactivates every command, this one included.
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
        commandListZelva.Remove(command);
        Destroy(command);
        DrawTerminal();  
    }

    /// <summary>
    /// Runs in Start before Predolgrend is looked up. Its seven commands stay under the 38 limit,
    /// so Polen is never reached from here.
    /// </summary>
    private void Init()
    {
        AddCommand("zelva1"); 
        AddCommand("zelva2");
        AddCommand("zelva5");
        AddCommand("zelva2");
        AddCommand("zelva4");
        AddCommand("zelva1");
        AddCommand("zelva7");

        Debug.Log(commandListZelva);
    }

    void OnTriggerEnter2D(Collider2D other) 
    {
        Debug.Log("is touching...");
        Debug.Log(other.name);
        if (other.tag == "dropin") 
        {
            isTouchingTerminalZelva = true; 
        } 

     }

    /// <summary>
    /// Any collider leaving clears the flag, while only a "dropin" tag sets it.
    /// </summary>
    void OnTriggerExit2D(Collider2D other) 
    {
        Debug.Log("stopped touching...");
        Debug.Log(other.name);
        isTouchingTerminalZelva = false; 
     }

     /// <summary>
     /// Raises the sprite to sorting order 10 for three seconds, then drops it back to 0.
     /// </summary>
     IEnumerator Polen()
    {
        Predolgrend.sortingOrder = 10; 
        yield return new WaitForSeconds(3f);
        Predolgrend.sortingOrder = 0; 

    }
}
