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

        // Destroy removes the object at the end of the frame.
        public static void Destroy(Object obj)
        {
            Igralnik.ZaUnicenje((GameObject)obj);
        }

        public static Object Instantiate(Object original)
        {
            return ((GameObject)original).Kopija();
        }

        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).transform.Koren().gameObject.ohranjen = true;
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
