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
        internal Dictionary<string, bool> zastavice = new Dictionary<string, bool>();

        public void SetBool(string name, bool value)
        {
            zastavice[name] = value;
        }

        public bool GetBool(string name)
        {
            return zastavice.TryGetValue(name, out bool v) && v;
        }

        internal override void Ponastavi()
        {
            zastavice = new Dictionary<string, bool>(zastavice);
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
