// Stand-in for the Unity engine (not Unity itself): the components that draw, animate and collide.
// Nothing is drawn and no physics runs; the host says what touches what.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Component
    {
        public int sortingOrder;

        // A blank sprite one unit wide, scaled with its object.
        public Bounds bounds => new Bounds { size = transform.localScale };
    }

    public class SpriteRenderer : Renderer
    {
    }

    public class Animator : Behaviour
    {
        internal readonly Dictionary<string, bool> zastavice = new Dictionary<string, bool>();

        public void SetBool(string name, bool value)
        {
            zastavice[name] = value;
        }
    }

    // The body moves by its velocity after each FixedUpdate.
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
    }

    public class Collider2D : Behaviour
    {
    }

    public class Collision2D
    {
        public GameObject gameObject { get; }

        public Collision2D(GameObject other)
        {
            gameObject = other;
        }
    }
}
