/*
 * Lets a command tile be dragged onto the tiger terminal. While Tocke.CanDragUkaz is true the tile
 * follows the pointer. On release it passes its name to the TerminalHandlerTiger found in Start,
 * if that terminal reports contact, and then snaps back to where it started, so it can be dragged
 * again.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class DragHandlerTiger : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    private Vector2 startPosition;
    public bool isTouchingTerminal;
    private GameObject ozadjeRef;
    private GameObject terminalRef;
    private GameObject instance;
    public List<GameObject> commandList;
    private TerminalHandlerTiger terminalCode;
    private SpriteRenderer rend;

  


    int nivo;

    private void Start()
    {
        Debug.Log(name[name.Length - 1]);
        // Saved once here. Every drop returns the tile to this spot, whether or not a command was
        // added.
        startPosition = transform.position;

        terminalRef = GameObject.Find("terminaltiger");
        commandList = new List<GameObject>();

        terminalCode = terminalRef.GetComponent<TerminalHandlerTiger>();


        

    }
    // Update is called once per frame
    void Update()
    {
        
    }
    public void OnBeginDrag(PointerEventData eventData)
    {
        if (Tocke.CanDragUkaz)
        {
            // Clearing the terminal's contact flag when a drag starts means only contact made
            // during this drag can count at the drop.
            terminalCode.isTouchingTerminalTiger = false;
        }

    }

    public void OnDrag(PointerEventData eventData)
    {
        if (Tocke.CanDragUkaz)
        {
            transform.position = eventData.position;
        }
            
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (Tocke.CanDragUkaz)
        {
            if (terminalCode.isTouchingTerminalTiger)
            {

                Debug.Log("not yet implemented");
                Debug.Log("making prefab");
                terminalCode.AddCommand(name);
                transform.position = startPosition;


            }
            else
            {
                transform.position = startPosition;
               


            }
        }
        
    }

}
