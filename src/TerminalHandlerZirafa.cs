using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class TerminalHandlerZirafa : MonoBehaviour
{
	public List<GameObject> commandListZirafa;
	GameObject instance;
	public bool isTouchingTerminalZirafa;
	SpriteRenderer Predolgrend;
	GameObject Predolgref;

  	// Start is called before the first frame update
	void Start()
	{
		commandListZirafa = new List<GameObject>();
		isTouchingTerminalZirafa = false;
		Predolgref = GameObject.Find("polen_program");
		Predolgrend = Predolgref.GetComponent<SpriteRenderer>();

	}

	// Update is called once per frame
	void Update()
	{

	}

	void DrawTerminal()
	{
		//draw the commands
		for (int i = 0; i < commandListZirafa.Count; i++)
		{
			commandListZirafa[i].SetActive(true);
		}
	}

	public void AddCommand(string name)
	{
		// Up to 40 blocks are accepted; a 41st shows the "program too long" sprite instead.
		if (commandListZirafa.Count < 40)
		{
			// The prefab name uses only the last character of name, so "Walk1" loads "zirafa1Pre";
			// an empty name throws.
			instance = Instantiate(Resources.Load("zirafa"+name[name.Length - 1] + "Pre", typeof(GameObject))) as
				GameObject;
			instance.name = name;
			commandListZirafa.Add(instance);
			instance.transform.SetParent(transform);
			// Blocks are parented and deactivated, then DrawTerminal activates every listed block
			// again.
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
		// The command is destroyed even if it was not in the list.
		commandListZirafa.Remove(command);
		Destroy(command);
		DrawTerminal();
	}

	//this happens when you drop/stop dragging a command into or near the terminal
	void OnTriggerEnter2D(Collider2D other)
	{
		//make true when another command box is detected, and false when no other command box is detected
		Debug.Log("is touching...");
		Debug.Log(other.name);

		if (other.tag == "dropin") {	        
				isTouchingTerminalZirafa = true; 
		}

	}

	void OnTriggerExit2D(Collider2D other)
	{
      Debug.Log("stopped touching...");
      Debug.Log(other.name);

      // Leaving clears the flag for any collider, tagged "dropin" or not.
      isTouchingTerminalZirafa = false;
	}

	/// <summary>
	/// Raises the warning sprite for 3 seconds, then hides it again.
	/// </summary>
	IEnumerator Polen()
	{
		Predolgrend.sortingOrder = 10;
		yield return new WaitForSeconds(3);
		Predolgrend.sortingOrder = 0;
	}
}
