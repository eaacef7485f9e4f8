/*
 * Runs the game for a text-driven host. The constructor gives Igralnik the scene list and a
 * builder callback. Zacni loads a build index and runs its first frame. Each Izvedi turns one
 * typed command into messages on scene objects and then runs frames. The nalozena flag is set by
 * the builder callback and cleared in Okvirji, so a scene loaded at the end of a frame gets a
 * frame of its own before the next command is read. All output goes to the given writer: scene
 * loads, the quit notice, unknown commands and the state dump.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The Unity player's part: loads the build's scenes, runs frames and turns typed commands into the
/// engine's input messages.
/// </summary>
public class Predvajalnik
{
    private readonly TextWriter izpis;
    /// <summary>
    /// Set when a scene has just been built; Okvirji keeps looping while it is set, so one more
    /// frame runs after a load even when the frame count is used up.
    /// </summary>
    private bool nalozena;

    /// <summary>
    /// Set once a frame ends with Igralnik.Koncano; from then on Izvedi ignores every command until
    /// Zacni clears it.
    /// </summary>
    public bool Konec { get; private set; }

    public Predvajalnik(TextWriter izpis)
    {
        this.izpis = izpis;
        Igralnik.Scene = Sceni.Imena;
        // Igralnik calls this when a load is due, from Zacni or at the end of a frame. It prints
        // the load, builds the objects and flags nalozena. An index past the end of Imena throws
        // on the WriteLine, before anything is built.
        Igralnik.GradiSceno = indeks =>
        {
            izpis.WriteLine("scena " + indeks + " " + Sceni.Imena[indeks]);
            Sceni.Gradi(indeks);
            nalozena = true;
        };
        // Done once, before any scene; Igralnik.Predloga takes each prefab out of the live world,
        // so the clearing in Zacni does not remove it.
        Sceni.RegistrirajPredloge();
    }

    public void Zacni(int indeks)
    {
        Konec = false;
        Igralnik.Zacni(indeks);
        // Okvirji(0) still runs one frame, because the load inside Igralnik.Zacni set nalozena;
        // that frame gives the new scene its Start calls.
        Okvirji(0);
    }

    /// <summary>
    /// One typed command; at least one frame runs after it.
    /// </summary>
    public void Izvedi(string vrstica)
    {
        // RemoveEmptyEntries makes repeated spaces harmless. A blank line, or one starting with #,
        // returns before any frame runs. A missing argument, such as a bare "klik", throws
        // IndexOutOfRangeException before any frame runs.
        string[] b = vrstica.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (Konec || b.Length == 0 || b[0].StartsWith("#")) return;
        int okvirjev = 1;
        switch (b[0])
        {
            case "klik":
                Igralnik.Sporoci(Poisci(b[1]), "OnMouseDown");
                break;
            case "povleci":
                // A third word "mimo" makes the drop miss the terminal.
                Povleci(Poisci(b[1]), b.Length > 2 && b[2] == "mimo");
                break;
            case "trk":
                // The first active object tagged Player collides; with none, indexing the empty
                // array throws.
                GameObject igralec = GameObject.FindGameObjectsWithTag("Player")[0];
                GameObject cilj = Poisci(b[1]);
                // The target gets both the collision and the trigger message, so a script handling
                // either one reacts.
                Igralnik.Sporoci(cilj, "OnCollisionEnter2D", new Collision2D(igralec));
                Igralnik.Sporoci(cilj, "OnTriggerEnter2D", igralec.GetComponent<Collider2D>());
                break;
            case "os":
                // The invariant culture makes "0.5" parse with a dot on any locale. The axis keeps
                // this value for later frames until another "os" sets it.
                Igralnik.NastaviOs(b[1], float.Parse(b[2], CultureInfo.InvariantCulture));
                break;
            case "tipka":
                // The key counts as pressed for the next frame only, since Igralnik clears pressed
                // keys at the end of each frame.
                Igralnik.PritisniTipko(b[1]);
                break;
            case "cakaj":
                // Seconds become frames at 60 a second, rounded, with at least one frame. For
                // example, "cakaj 0.5" gives 30 frames, and "cakaj 0.001" gives 0.06, which rounds
                // to 0 and is raised to 1.
                okvirjev = Math.Max(1, (int)Math.Round(float.Parse(b[1], CultureInfo.InvariantCulture) * Igralnik.SlikNaSekundo));
                break;
            case "stanje":
                Stanje();
                break;
            default:
                izpis.WriteLine("neznan ukaz: " + b[0]);
                break;
        }
        Okvirji(okvirjev);
    }

    // Runs the frames; a scene that has just loaded gets its first frame before the next command.
    private void Okvirji(int okvirjev)
    {
        // A load inside a frame sets nalozena again, so the loop can run past okvirjev; it stops
        // early as soon as the game quits.
        for (int i = 0; (i < okvirjev || nalozena) && !Konec; i++)
        {
            nalozena = false;
            Igralnik.Okvir();
            if (Igralnik.Koncano)
            {
                izpis.WriteLine("Application.Quit");
                Konec = true;
            }
        }
    }

    // IME, or STARS/N for the N-th child (from 1) of STARS.
    private static GameObject Poisci(string ime)
    {
        string[] deli = ime.Split('/');
        // Only the first part is looked up, and only among active objects. For example,
        // "terminalslon/2" finds terminalslon and returns GetChild(1).
        GameObject g = GameObject.Find(deli[0]);
        if (g == null) throw new ArgumentException("ni predmeta " + deli[0]);
        return deli.Length == 1 ? g : g.transform.GetChild(int.Parse(deli[1]) - 1).gameObject;
    }

    // A drag onto the scene's terminal: the terminal's trigger sees the tile while it is dropped,
    // and loses it as the tile snaps back.
    private static void Povleci(GameObject ploscica, bool mimo)
    {
        // The drop point is the first active object whose name starts with "terminal"; First
        // throws if the scene has none.
        GameObject terminal = Igralnik.Zivi().First(g => g.name.StartsWith("terminal") && g.activeInHierarchy);
        Collider2D trkalnik = ploscica.GetComponent<Collider2D>();
        PointerEventData dogodek = new PointerEventData { position = new Vector2(terminal.transform.position.x, terminal.transform.position.y) };
        Igralnik.Sporoci(ploscica, "OnBeginDrag", dogodek);
        Igralnik.Sporoci(ploscica, "OnDrag", dogodek);
        // With mimo both trigger messages are left out, so the tile ends its drag at the
        // terminal's position without the terminal ever seeing it.
        if (!mimo) Igralnik.Sporoci(terminal, "OnTriggerEnter2D", trkalnik);
        Igralnik.Sporoci(ploscica, "OnEndDrag", dogodek);
        if (!mimo) Igralnik.Sporoci(terminal, "OnTriggerExit2D", trkalnik);
    }

    private void Stanje()
    {
        // Dumps, in this order: the scene, the points, drawn sprites with their positions, set
        // animator flags, each terminal's children, and the objects kept across loads.
        izpis.WriteLine("scena " + Igralnik.Scena + " " + Sceni.Imena[Igralnik.Scena]);
        izpis.WriteLine("tocke panda=" + Tocke.PointsPanda + " slon=" + Tocke.PointsSlon + " zirafa=" + Tocke.PointsZirafa
            + " zelva=" + Tocke.PointsZelva + " tiger=" + Tocke.PointsTiger);
        GameObject[] aktivni = Igralnik.Zivi().Where(g => g.activeInHierarchy).ToArray();
        foreach (GameObject g in aktivni)
        {
            SpriteRenderer r = g.GetComponent<SpriteRenderer>();
            // Only sprites above order 0 are listed; Sceni builds hidden sprites at order 0, so
            // they stay out of the dump.
            if (r != null && r.sortingOrder > 0)
            {
                izpis.WriteLine(g.name + " red=" + r.sortingOrder + " x=" + Stevilo(g.transform.position.x) + " y=" + Stevilo(g.transform.position.y));
            }
        }
        foreach (GameObject g in aktivni)
        {
            Animator a = g.GetComponent<Animator>();
            // An object without an Animator, or whose Animator has no flag set, prints no line.
            string[] zastavice = a == null ? new string[0] : Igralnik.Zastavice(a);
            if (zastavice.Length > 0) izpis.WriteLine(g.name + " anim=" + string.Join(",", zastavice));
        }
        foreach (GameObject g in aktivni.Where(g => g.name.StartsWith("terminal")))
        {
            // One line per active terminal, with its children's names in child order.
            izpis.WriteLine(g.name + ":" + string.Concat(Enumerable.Range(0, g.transform.childCount).Select(i => " " + g.transform.GetChild(i).name)));
        }
        // Looks at every live object, active or not, whose root was kept by DontDestroyOnLoad.
        izpis.WriteLine("ohranjeni:" + string.Concat(Igralnik.Zivi().Where(Igralnik.Ohranjen).Select(g => " " + g.name)));
    }

    private static string Stevilo(float x)
    {
        // Prints up to three decimals with no trailing zeros: 1.5f gives 1.5, 2f gives 2 and
        // 0.12345f gives 0.123.
        return x.ToString("0.###", CultureInfo.InvariantCulture);
    }
}
