// Stand-in for the Unity engine (not Unity itself): the base of every engine object.
namespace UnityEngine
{
    public class Object
    {
        private string ime;

        public virtual string name
        {
            get { return ime; }
            set { ime = value; }
        }

        // Destroy removes the object at the end of the frame; a component takes its object with it.
        public static void Destroy(Object obj)
        {
            GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
            if (go != null) Igralnik.ZaUnicenje(go);
        }

        public static Object Instantiate(Object original)
        {
            return ((GameObject)original).Kopija();
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            go.transform.Koren().gameObject.ohranjen = true;
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Field)]
    public class SerializeField : System.Attribute
    {
    }
}
