// Stand-in for the Unity engine (not Unity itself): the player loop that the host drives, at a fixed
// 60 frames a second on a simulated clock. Each frame: Awake and Start where due, FixedUpdate,
// the bodies move by their velocity, Update, coroutines, destroyed objects go, a requested scene loads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Igralnik
    {
        public const int SlikNaSekundo = 60;

        private static readonly List<GameObject> svet = new List<GameObject>();
        private static readonly List<GameObject> zaUnicenje = new List<GameObject>();
        private static long okvir;
        internal static int zahtevanaScena = -1;

        // The build's scene names by index, and the host's builder of a scene's objects.
        public static string[] Scene = new string[0];
        public static Action<int> GradiSceno;
        public static int Scena { get; private set; }
        public static bool Koncano { get; internal set; }
        private static float Cas => (float)okvir / SlikNaSekundo;

        // A fresh start: the world is emptied and scene indeks loaded.
        public static void Zacni(int indeks)
        {
            svet.Clear();
            zaUnicenje.Clear();
            Input.osi.Clear();
            Input.tipke.Clear();
            okvir = 0;
            Koncano = false;
            Nalozi(indeks);
        }

        public static void Predloga(string pot, GameObject predloga)
        {
            svet.Remove(predloga);
            Resources.predloge[pot] = predloga;
        }

        public static IEnumerable<GameObject> Zivi()
        {
            return svet.ToList();
        }

        public static bool Ohranjen(GameObject g)
        {
            return g.transform.Koren().gameObject.ohranjen;
        }

        public static string[] Zastavice(Animator a)
        {
            return a.zastavice.Where(z => z.Value).Select(z => z.Key).ToArray();
        }

        public static void PritisniTipko(string tipka)
        {
            Input.tipke.Add(tipka);
        }

        public static void NastaviOs(string os, float vrednost)
        {
            Input.osi[os] = vrednost;
        }

        public static void Okvir()
        {
            okvir++;
            // Awake and Start come here at the start of the next frame; SetActive(true) calls no
            // Awake, unlike Unity, which wakes a script as soon as its object is activated.
            foreach (MonoBehaviour mb in Aktivni().Where(mb => !mb.zagnan))
            {
                Zbudi(mb);
                mb.zagnan = true;
                Poklici(mb, "Start");
            }
            // FixedUpdate runs exactly once a frame here, unlike Unity, whose fixed step (0.02 s
            // by default) can give zero or several calls in one frame.
            foreach (MonoBehaviour mb in Aktivni()) Poklici(mb, "FixedUpdate");
            foreach (Rigidbody2D rb in svet.Where(g => g.activeInHierarchy).SelectMany(g => g.komponente.OfType<Rigidbody2D>()).ToList())
            {
                rb.transform.position = new Vector3(rb.transform.position.x + rb.velocity.x / SlikNaSekundo, rb.transform.position.y + rb.velocity.y / SlikNaSekundo, rb.transform.position.z);
            }
            foreach (MonoBehaviour mb in Aktivni()) Poklici(mb, "Update");
            foreach (MonoBehaviour mb in Aktivni())
            {
                foreach (Coroutine c in mb.korutine.ToList())
                {
                    if (Cas + 0.0001f < c.cakaDo || !mb.korutine.Contains(c) || !mb.gameObject.activeInHierarchy) continue;
                    if (!Korak(c)) mb.korutine.Remove(c);
                }
            }
            Pocisti();
            Input.tipke.Clear();
            if (zahtevanaScena >= 0) Nalozi(zahtevanaScena);
        }

        // Sends a message to every script on an active object, as the engine's input does.
        public static void Sporoci(GameObject g, string sporocilo, object vrednost = null)
        {
            if (g.activeInHierarchy) g.SendMessage(sporocilo, vrednost);
        }

        internal static void Dodaj(GameObject g)
        {
            svet.Add(g);
        }

        internal static void ZaUnicenje(GameObject g)
        {
            if (!zaUnicenje.Contains(g)) zaUnicenje.Add(g);
        }

        internal static void Zbudi(Component c)
        {
            if (c is MonoBehaviour mb && !mb.zbujen)
            {
                mb.zbujen = true;
                Poklici(mb, "Awake");
            }
        }

        // One step of a coroutine; false when it has ended.
        internal static bool Korak(Coroutine c)
        {
            bool naprej;
            try
            {
                naprej = c.potek.MoveNext();
            }
            catch (Exception e)
            {
                Debug.Log(e);
                return false;
            }
            if (!naprej) return false;
            c.cakaDo = c.potek.Current is WaitForSeconds w ? Cas + w.sekunde : Cas + 0.5f / SlikNaSekundo;
            return true;
        }

        // Unity logs a script's exception and goes on with the next script.
        internal static void Poklici(MonoBehaviour mb, string metoda, object vrednost = null)
        {
            MethodInfo m = Metoda(mb.GetType(), metoda);
            if (m == null || !mb.gameObject.activeInHierarchy) return;
            try
            {
                m.Invoke(mb, m.GetParameters().Length == 0 ? null : new[] { vrednost });
            }
            catch (TargetInvocationException e)
            {
                Debug.Log(e.InnerException);
            }
        }

        private static readonly Dictionary<(Type, string), MethodInfo> metode = new Dictionary<(Type, string), MethodInfo>();

        internal static MethodInfo Metoda(Type tip, string ime)
        {
            if (!metode.TryGetValue((tip, ime), out MethodInfo m))
            {
                m = tip.GetMethod(ime, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                metode[(tip, ime)] = m;
            }
            return m;
        }

        private static List<MonoBehaviour> Aktivni()
        {
            return svet.Where(g => g.activeInHierarchy).SelectMany(g => g.komponente.OfType<MonoBehaviour>()).ToList();
        }

        private static void Pocisti()
        {
            foreach (GameObject g in zaUnicenje.ToList()) Odstrani(g);
            zaUnicenje.Clear();
        }

        private static void Odstrani(GameObject g)
        {
            foreach (Transform t in g.transform.otroci.ToList()) Odstrani(t.gameObject);
            g.transform.SetParent(null);
            // No OnDestroy is sent to the scripts of a removed object, unlike Unity.
            foreach (MonoBehaviour mb in g.komponente.OfType<MonoBehaviour>()) mb.korutine.Clear();
            svet.Remove(g);
        }

        // A load destroys every object not kept by DontDestroyOnLoad, then the host builds the scene.
        private static void Nalozi(int indeks)
        {
            foreach (GameObject g in svet.Where(g => !g.transform.Koren().gameObject.ohranjen).ToList()) Odstrani(g);
            zahtevanaScena = -1;
            Scena = indeks;
            GradiSceno?.Invoke(indeks);
            Pocisti();
        }
    }
}
