// Stand-in for the Unity engine (not Unity itself): Component, Behaviour, MonoBehaviour and Transform.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }

        public bool CompareTag(string tag)
        {
            return gameObject.CompareTag(tag);
        }

        internal Component Kopija()
        {
            Component c = (Component)MemberwiseClone();
            c.Ponastavi();
            return c;
        }

        internal virtual void Ponastavi()
        {
        }
    }

    /// <summary>
    /// No enabled property here, unlike Unity's Behaviour.
    /// </summary>
    public class Behaviour : Component
    {
    }

    public class Coroutine
    {
        internal readonly IEnumerator potek;
        internal float cakaDo;

        internal Coroutine(IEnumerator potek)
        {
            this.potek = potek;
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal List<Coroutine> korutine = new List<Coroutine>();
        internal bool zbujen;
        internal bool zagnan;

        public Coroutine StartCoroutine(string methodName)
        {
            return StartCoroutine((IEnumerator)Igralnik.Metoda(GetType(), methodName).Invoke(this, null));
        }

        // Runs at once up to the first yield, as Unity does; the rest runs in the frames after.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine c = new Coroutine(routine);
            if (Igralnik.Korak(c)) korutine.Add(c);
            return c;
        }

        internal override void Ponastavi()
        {
            korutine = new List<Coroutine>();
            zbujen = false;
            zagnan = false;
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> otroci = new List<Transform>();
        /// <summary>
        /// A plain field: moving a parent leaves its children's positions as they are, unlike
        /// Unity, where children move with their parent.
        /// </summary>
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Transform parent { get; private set; }

        public void SetParent(Transform p)
        {
            parent?.otroci.Remove(this);
            parent = p;
            p?.otroci.Add(this);
        }

        public int childCount => otroci.Count;

        public Transform GetChild(int index)
        {
            return otroci[index];
        }

        internal Transform Koren()
        {
            return parent == null ? this : parent.Koren();
        }
    }
}
