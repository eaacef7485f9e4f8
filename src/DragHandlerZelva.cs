/*
 * Lets a command object be dragged with the pointer. On release, if the turtle terminal reports
 * contact, it passes the object's name to that terminal's AddCommand. All three drag callbacks do
 * nothing while Tocke.CanDragUkaz is false. When dragging is allowed, a release always snaps the
 * object back to where it stood in Start, whether a command was added or not.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
	public class DragHandlerZelva : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler{

	// Start is called before the first frame update
	private Vector2 startPosition;
	public bool isTouchingTerminal;
	private GameObject ozadjeRef;
	private GameObject terminalRef;
	GameObject instance;
	public List<GameObject> commandList;
	private TerminalHandlerZelva terminalCode;
	private SpriteRenderer rend;
	private int nivo;


	void Start()
	{
		Debug.Log(name[name.Length - 1]);
		// Home position is captured once, and both an accepted drop and a miss return here.
		startPosition = transform.position;
		terminalRef = GameObject.Find("terminalzelva");
		commandList = new List<GameObject>();
		terminalCode = terminalRef.GetComponent<TerminalHandlerZelva>();


	}

	// Update is called once per frame
	void Update()
	{

	}

	public void OnBeginDrag(PointerEventData eventData)
	{
		if (Tocke.CanDragUkaz) { 
		// Clearing the flag at drag start means the drop counts only if the flag is set again
		// before release.
		terminalCode.isTouchingTerminalZelva = false;
		}

	}
	public void OnDrag(PointerEventData eventData)
	{
		if (Tocke.CanDragUkaz)
		{
			// The pointer's screen position is written straight into the transform.
			transform.position = eventData.position;
		}

	}
	public void OnEndDrag(PointerEventData eventData)
	{
		if (Tocke.CanDragUkaz) { 
		if (terminalCode.isTouchingTerminalZelva)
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
