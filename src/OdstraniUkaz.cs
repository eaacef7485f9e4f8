using UnityEngine;

/// <summary>
/// A tile in a terminal: a click takes it out of its terminal's program.
/// </summary>
public class OdstraniUkaz : MonoBehaviour
{
    // spremljanje dogodkov s tipk
    void OnMouseDown()
    {
        // Like a drag, a click does nothing while a program plays.
        if (Tocke.CanDragUkaz)
        {
            // The terminal is the tile's parent; each terminal's handler has RemoveCommand(GameObject).
            transform.parent.gameObject.SendMessage("RemoveCommand", gameObject);
        }
    }
}
