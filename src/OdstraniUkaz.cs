using UnityEngine;

/// <summary>
/// A tile in a terminal: a click takes it out of its terminal's program.
/// </summary>
public class OdstraniUkaz : MonoBehaviour
{
    // spremljanje dogodkov s tipk
    void OnMouseDown()
    {
        // The terminal is the tile's parent; each terminal's handler has RemoveCommand(GameObject).
        transform.parent.gameObject.SendMessage("RemoveCommand", gameObject);
    }
}
