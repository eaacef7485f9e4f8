// Stand-in for the Unity engine (not Unity itself): GameObject, with Find over active objects,
// components matched by subclass, and SendMessage to a method by name.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal readonly List<Component> komponente = new List<Component>();
        internal bool aktiven = true;
        internal bool ohranjen;

        public string tag = "Untagged";
        public Transform transform { get; }
        public GameObject gameObject => this;
        public bool activeInHierarchy => aktiven && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        // An object kept by DontDestroyOnLoad is in no built scene: build index -1.
        public SceneManagement.Scene scene => new SceneManagement.Scene { buildIndex = Igralnik.Ohranjen(this) ? -1 : Igralnik.Scena };

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            komponente.Add(transform);
            Igralnik.Dodaj(this);
        }

        public static GameObject Find(string name)
        {
            return Igralnik.Zivi().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            // A tag that is not defined gives an empty array here, unlike Unity, which throws.
            return Igralnik.Zivi().Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
        }

        public bool CompareTag(string tag)
        {
            return this.tag == tag;
        }

        public void SetActive(bool value)
        {
            if (!value)
            {
                // Unity stops the coroutines of a deactivated object.
                foreach (MonoBehaviour mb in komponente.OfType<MonoBehaviour>()) mb.korutine.Clear();
            }
            aktiven = value;
        }

        public T GetComponent<T>() where T : class
        {
            return komponente.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            Pripni(c);
            return c;
        }

        internal void Pripni(Component c)
        {
            c.gameObject = this;
            komponente.Add(c);
            if (activeInHierarchy) Igralnik.Zbudi(c);
        }

        public void SendMessage(string methodName, object value = null)
        {
            foreach (MonoBehaviour mb in komponente.OfType<MonoBehaviour>().ToList()) Igralnik.Poklici(mb, methodName, value);
        }

        /// <summary>
        /// Only this object is copied, not its children, and copied fields still point at the
        /// original's objects. Unity's Instantiate clones the whole hierarchy and remaps the
        /// references inside it.
        /// </summary>
        internal GameObject Kopija()
        {
            GameObject g = new GameObject(name + "(Clone)");
            g.tag = tag;
            g.aktiven = aktiven;
            g.transform.position = transform.position;
            g.transform.localScale = transform.localScale;
            foreach (Component c in komponente.Where(c => !(c is Transform))) g.Pripni(c.Kopija());
            return g;
        }
    }
}
