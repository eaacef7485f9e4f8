/*
 * Lets a command tile be dragged with the pointer. When it is dropped while the "terminalzirafa"
 * terminal reports contact, the tile's name is passed to that terminal's AddCommand. Either way,
 * the tile snaps back to the position it had in Start. Every drag callback does nothing unless
 * Tocke.CanDragUkaz is true.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System.Collections.Generic;
public class DragHandlerZirafa : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    Vector2 startPosition;

    public bool isTouchingTerminal; 
    GameObject ozadjeRef;
    GameObject terminalRef;
    GameObject instance;

    public List<GameObject> commandList; 

    TerminalHandlerZirafa terminalCode;

    SpriteRenderer rend;

    int nivo; 



    void Start()
    {
        Debug.Log(name[name.Length-1]);  
        startPosition = transform.position;
        terminalRef = GameObject.Find("terminalzirafa");

        commandList = new List<GameObject>(); 

        terminalCode = terminalRef.GetComponent<TerminalHandlerZirafa>();
    }

    void Update()
    {
        
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        if(Tocke.CanDragUkaz)
        {
        // Clears the terminal's contact flag, so a drop only counts if contact is reported again
        // during this drag.
        terminalCode.isTouchingTerminalZirafa = false;
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        if(Tocke.CanDragUkaz)
        {
        transform.position = eventData.position;
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if(Tocke.CanDragUkaz)
        {
        if (terminalCode.isTouchingTerminalZirafa)
            {
                Debug.Log("not yet implemented");
                Debug.Log("making prefab"); 

                terminalCode.AddCommand(name);
                // Only the name is handed over, so the tile itself returns home to be dragged
                // again.
                transform.position = startPosition;
            }
            else
            {
                transform.position = startPosition;

            }
            
            
        }
    }

}
