/*
 * Lets a command object be dragged with the pointer while Tocke.CanDragUkaz is set, and hands it
 * to the terminal when dropped there. Start stores the object's starting position and finds the
 * TerminalHandler on "terminalslon". OnBeginDrag clears that handler's touch flag, OnDrag moves
 * the object to the pointer, and OnEndDrag passes the object's name to AddCommand when the flag is
 * true, then snaps the object back.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;


public class DragHandler : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler

{
    private Vector2 startPosition;
    public bool isTouchingTerminal = false;
    private GameObject ozadjeRef;
    private GameObject terminalRef;
    private GameObject instance; //prefab dragable ukaza v terminalu
    public List<GameObject> commandList; 
    private TerminalHandler terminalCode; //pot do funkcij za manipualcijo v terminalu
    private SpriteRenderer rend;
    private int nivo;

    void Start()
    {
        Debug.Log(name[name.Length - 1]);
        startPosition = transform.position;

        terminalRef = GameObject.Find("terminalslon");
        commandList = new List<GameObject>();
        terminalCode = terminalRef.GetComponent<TerminalHandler>();
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        if (Tocke.CanDragUkaz) {
            // Clearing the flag first means a value left from an earlier drag cannot add a
            // command.
            terminalCode.isTouchingTerminalSlon = false;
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
            if (terminalCode.isTouchingTerminalSlon == true)
            {
                Debug.Log("not yet implemented");
                Debug.Log("making prefab");
                terminalCode.AddCommand(this.name);
                // The object always returns to its start, so it can be dragged again.
                transform.position = startPosition;
            }
            else
            {
                transform.position = startPosition;
            }
        }
    }

}
