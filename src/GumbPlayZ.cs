/*
 * Checks a program of command blocks, built by the player, against a fixed list of 25 expected
 * tokens, and plays back as much of it as is correct. A click on this object expands each block in
 * the terminal component's list into tokens. It counts how many tokens match from the start and
 * starts the coroutine named after that count. Each ProuN coroutine replays the first N steps by
 * setting movement flags and swapping sprite sorting orders, then shows a message and resets. Only
 * Prou26, the exact solution, sets alijekonc, so that Update assigns points by hint count and
 * loads scene 8. The static Tocke.CanDragUkaz flag is cleared on a click and set again at the end
 * of every coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// MonoBehaviour whose own state sits in instance fields; it shares the static Tocke.CanDragUkaz
/// and Tocke.PointsZirafa with other classes. Within this class, CanDragUkaz acts as a lock that
/// lets only one playback run at a time.
/// </summary>
public class GumbPlayZ : MonoBehaviour
{
    /// <summary>
    /// Terminal object and its component. Its commandListZirafa is the ordered list of block
    /// GameObjects that OnMouseDown reads, and blocks are matched by their GameObject name only.
    /// </summary>
    private GameObject TerminalRef;
    private TerminalHandlerZirafa skriptaTerminal;
    /// <summary>
    /// Hint component. This class reads only its st_namigov count, in Update, to choose how many
    /// points to award.
    /// </summary>
    private GameObject NamigiRef;
    private namigiZirafa skriptaNamigi;
    /// <summary>
    /// Expected token sequence, filled with 25 entries in Start. Its Count is the bound in every
    /// length guard, so kolkukazov can never pass 25.
    /// </summary>
    public List<string> pravilniUkazi;
    /// <summary>
    /// Tokens expanded from the player's blocks on the current click, replaced by a new empty list
    /// on each accepted click. Tokens added for a block that then fails its comparison stay in the
    /// list, so its Count can exceed kolkukazov.
    /// </summary>
    public List<string> pretvorjeniUkazi;
    /// <summary>
    /// Dokje is the number of blocks consumed, one past the index of the last block that fully
    /// matched. kolkukazov is the number of matched tokens. A block that expands to several tokens
    /// moves kolkukazov by all of them at once, so the two counts differ after any zirafa2 or
    /// zirafa3 block.
    /// </summary>
    int Dokje, kolkukazov;
    /// <summary>
    /// Loop flag for the while in OnMouseDown. Every path through the inner for loop clears it, so
    /// the while body runs exactly once per click.
    /// </summary>
    bool alijeprou;
    /// <summary>
    /// Each Ref/skripta pair is an object found by name in Start plus a component on it. The
    /// coroutines set that component's public flag (HodiLD, HojaDol, ZirafaHodiD, startMovingGor,
    /// ZacniZirafaGor) to true at each playback step.
    /// </summary>
    private GameObject HojaRef;
    private HojaLevoDesnoZ skriptaDesno;
    private GameObject DolRef;
    private HojaNaprejZ skriptaDol;
    private GameObject ZirafaDesnoRef;
    private ZirafaHojaDesno skriptaZirafaDesno;
    private GameObject GorRef;
    private ZHojaGor skriptaGor;
    private GameObject ZirafaGorRef;
    private ZirafaGorHoja skriptaZirafaGor;
    /// <summary>
    /// Public state flags, written in Start, on each click and throughout the coroutines; this
    /// class only writes them and never reads them. The closing block of each coroutine sets
    /// several of them back to their Start values.
    /// </summary>
    public bool PrviL, DrugiL, TretjiL, CetrtiL, PrviDol, DrugiDol, PrviGor, DrugiGor, Zirafa1Desno, Zirafa2Desno, Zirafa3Desno, Zirafa1Gor, Zirafa2Gor;
    /// <summary>
    /// Set only near the end of Prou26 and never cleared here. Once it is true, Update assigns the
    /// points and loads scene 8.
    /// </summary>
    private bool alijekonc;
    /// <summary>
    /// Set true when a click is accepted. Among the coroutines, only NicProu, Prou3 and Prou4 set
    /// it back to false.
    /// </summary>
    public bool PritisnjenGumb;

    /// <summary>
    /// Renderer/object pairs whose sortingOrder the coroutines raise and lower to show one sprite
    /// in place of another, since a higher order draws on top. Several are the same objects looked
    /// up for the movement components: PuncaDesno, PuncaDol, Zavezana, PuncaGor and NaprejZirafa.
    /// </summary>
    private SpriteRenderer NaprejHojarend;
    private GameObject Naprejref;
    private SpriteRenderer DolHojarend;
    private GameObject DolHojaref;
    private SpriteRenderer Zavezanarend;
    private GameObject Zavezanaref;
    private SpriteRenderer Nezavezanarend;
    private GameObject Nezavezanaref;
    private SpriteRenderer Gorstojirend;
    private GameObject Gorstojiref;
    private SpriteRenderer ZirafaGorrend;
    private GameObject ZirafaGorref;
    /// <summary>
    /// Message sprites, raised to order 10, which is above every other order used in this class (at
    /// most 6). The napaka_zirafa one shows for three seconds after an incomplete or wrong program.
    /// The predolg one shows for four seconds after a complete program followed by extra blocks.
    /// </summary>
    private SpriteRenderer Napakarend;
    private GameObject Napakaref;
    private SpriteRenderer Prevecrend;
    private GameObject Prevecref;

    // Start is called before the first frame update
    void Start()
    {
        // GameObject.Find returns null for a missing or inactive object, and the GetComponent call
        // on it would then throw. Every name looked up in Start must therefore exist and be active
        // when the scene starts.
        TerminalRef = GameObject.Find("terminalzirafa");
        skriptaTerminal = TerminalRef.GetComponent<TerminalHandlerZirafa>();
        NamigiRef = GameObject.Find("NamigiZirafa");
        skriptaNamigi = NamigiRef.GetComponent<namigiZirafa>();
        // Counters and loop flag start cleared. OnMouseDown resets them again before each run, so
        // these values matter only until the first click.
        Dokje = 0;
        kolkukazov = 0;
        alijeprou = true;
        // Expected tokens by index: 0-1 zirafa1, 2 zirafa4, 3-8 zirafa1, 9 zirafa5, 10-12 zirafa1,
        // 13 zirafa5, 14 zirafa6, 15 zirafa4, 16 zirafa1, 17 zirafa5, 18-21 zirafa1, 22 zirafa4,
        // 23-24 zirafa1. No zirafa2 or zirafa3 entry appears, because OnMouseDown expands those
        // blocks into runs of zirafa1. The order of these Add calls is the solution; changing it
        // also shifts which ProuN playback belongs to which count.
        pravilniUkazi = new List<string>();
        pravilniUkazi.Add("zirafa1");
        pravilniUkazi.Add("zirafa1");
        pravilniUkazi.Add("zirafa4");
        pravilniUkazi.Add("zirafa1");
        pravilniUkazi.Add("zirafa1");
        pravilniUkazi.Add("zirafa1");
        pravilniUkazi.Add("zirafa1");
        pravilniUkazi.Add("zirafa1");
        pravilniUkazi.Add("zirafa1");
        pravilniUkazi.Add("zirafa5");
        pravilniUkazi.Add("zirafa1");
        pravilniUkazi.Add("zirafa1");
        pravilniUkazi.Add("zirafa1");
        pravilniUkazi.Add("zirafa5");
        pravilniUkazi.Add("zirafa6");
        pravilniUkazi.Add("zirafa4");
        pravilniUkazi.Add("zirafa1");
        pravilniUkazi.Add("zirafa5");
        pravilniUkazi.Add("zirafa1");
        pravilniUkazi.Add("zirafa1");
        pravilniUkazi.Add("zirafa1");
        pravilniUkazi.Add("zirafa1");
        pravilniUkazi.Add("zirafa4");
        pravilniUkazi.Add("zirafa1");
        pravilniUkazi.Add("zirafa1");

        // Empty until the first click; OnMouseDown replaces it on each accepted click.
        pretvorjeniUkazi = new List<string>();
        // Initial values of the public state flags. The coroutines flip these as playback advances
        // and set several of them back in their closing blocks.
        PrviL = true;
        DrugiL = false;
        TretjiL = false;
        CetrtiL = false;
        PrviDol = true;
        DrugiDol = false;
        PrviGor = true;
        DrugiGor = false;
        Zirafa1Desno = true;
        Zirafa2Desno = false;
        Zirafa3Desno = false;
        Zirafa1Gor = true;
        Zirafa2Gor = false;
        PritisnjenGumb = false;
        // HojaRef here and Naprejref below both resolve to the PuncaDesno object, and the other
        // pairs match the same way. Each movement component therefore shares one GameObject with
        // the renderer that is reordered around it.
        HojaRef = GameObject.Find("PuncaDesno");
        skriptaDesno = HojaRef.GetComponent<HojaLevoDesnoZ>();
        DolRef = GameObject.Find("PuncaDol");
        skriptaDol = DolRef.GetComponent<HojaNaprejZ>();
        ZirafaDesnoRef = GameObject.Find("Zavezana");
        skriptaZirafaDesno = ZirafaDesnoRef.GetComponent<ZirafaHojaDesno>();
        GorRef = GameObject.Find("PuncaGor");
        skriptaGor = GorRef.GetComponent<ZHojaGor>();
        ZirafaGorRef = GameObject.Find("NaprejZirafa");
        skriptaZirafaGor = ZirafaGorRef.GetComponent<ZirafaGorHoja>();
        // Second lookups of objects already found above, this time for their SpriteRenderer. Only
        // these renderers' sortingOrder values are changed by the coroutines.
        Naprejref = GameObject.Find("PuncaDesno");
        NaprejHojarend = Naprejref.GetComponent<SpriteRenderer>();
        DolHojaref = GameObject.Find("PuncaDol");
        DolHojarend = DolHojaref.GetComponent<SpriteRenderer>();
        Zavezanaref = GameObject.Find("Zavezana");
        Zavezanarend = Zavezanaref.GetComponent<SpriteRenderer>();
        Nezavezanaref = GameObject.Find("Nezavezana");
        Nezavezanarend = Nezavezanaref.GetComponent<SpriteRenderer>();
        Gorstojiref = GameObject.Find("PuncaGor");
        Gorstojirend = Gorstojiref.GetComponent<SpriteRenderer>();
        ZirafaGorref = GameObject.Find("NaprejZirafa");
        ZirafaGorrend = ZirafaGorref.GetComponent<SpriteRenderer>();
        // napaka_zirafa is shown after any run that stops short of 25 matched tokens; predolg is
        // shown after 25 matches with blocks left over.
        Napakaref = GameObject.Find("napaka_zirafa");
        Napakarend = Napakaref.GetComponent<SpriteRenderer>();
        Prevecref = GameObject.Find("predolg");
        Prevecrend = Prevecref.GetComponent<SpriteRenderer>();
        // Opens the click lock; OnMouseDown ignores clicks while this flag is false.
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Checks every frame for the finished state; nothing happens until Prou26 sets alijekonc.
    /// </summary>
    void Update()
    {
        if (alijekonc)
        {
            // Points by hint count: at most 2 gives 3 points, above 2 up to 5 gives 2, above 5 up
            // to 8 gives 1, and 9 or more leaves PointsZirafa unassigned. Each band loads build
            // index 8. Example: st_namigov = 4 fails the first test, passes the second, and sets
            // 2.
            if (skriptaNamigi.st_namigov <= 2)
            {
                Tocke.PointsZirafa = 3;
                SceneManager.LoadScene(8);
            }
            else if (skriptaNamigi.st_namigov <= 5 && skriptaNamigi.st_namigov > 2)
            {
                Tocke.PointsZirafa = 2;
                SceneManager.LoadScene(8);
            }
            else if (skriptaNamigi.st_namigov <= 8 && skriptaNamigi.st_namigov > 5)
            {
                Tocke.PointsZirafa = 1;
                SceneManager.LoadScene(8);
            }
            else if (skriptaNamigi.st_namigov >= 9)
            {
                // With 9 or more hints no points are assigned here, so Tocke.PointsZirafa keeps
                // whatever value it already held.
                SceneManager.LoadScene(8);
            }
        }

    }
    /// <summary>
    /// Unity calls this when the mouse button is pressed over this object's collider. The whole
    /// body sits behind the static lock, so clicks while a coroutine is still playing are ignored.
    /// </summary>
    void OnMouseDown()
    {
        if (Tocke.CanDragUkaz)
        {
            // Closing the lock before anything else keeps a second click from starting another
            // run. Each coroutine reopens the lock as its last statement.
            Tocke.CanDragUkaz = false;
            PritisnjenGumb = true;
            // Only some state flags are reset here; the others depend on the closing block of the
            // previous coroutine.
            PrviDol = true;
            PrviGor = true;
            DrugiGor = false;
            PrviL = true;
                Zirafa1Desno = true;
            // Counters restart at zero, so kolkukazov counts matches from the first expected token
            // of this run only.
            Dokje = 0;
            kolkukazov = 0;
            alijeprou = true;
            pretvorjeniUkazi = new List<string>();
            // Logs each block object; this has no effect on the result.
            foreach (GameObject ukaz in skriptaTerminal.commandListZirafa)
                Debug.Log(ukaz);
            // Although written as a loop, this body runs exactly once. An empty list clears
            // alijeprou before the for loop, every failure clears it before break, and reaching
            // the last index clears it after the branches.
            while (alijeprou)
            {
                // With no blocks the for loop does not execute, so kolkukazov stays 0 and NicProu
                // runs.
                if (skriptaTerminal.commandListZirafa.Count == 0)
                {
                    alijeprou = false;
                }
                // Walks the blocks in order, expanding each into tokens and comparing them with
                // pravilniUkazi from position kolkukazov onward. Matching stops at the first block
                // that does not fit, so correct blocks after a wrong one are never counted. A name
                // outside zirafa1 to zirafa6 matches no branch and is skipped without moving
                // either counter.
                for (int i = 0; i < skriptaTerminal.commandListZirafa.Count; i++)
                {
                    // A zirafa1 block is one zirafa1 token. The guard kolkukazov + 1 <= Count
                    // keeps a block from running past the 25 expected tokens; failing it ends
                    // matching with the counters unchanged.
                    if (skriptaTerminal.commandListZirafa[i].name == "zirafa1")
                    {
                        if (kolkukazov + 1 <= pravilniUkazi.Count)
                        {
                            pretvorjeniUkazi.Add("zirafa1");
                            
                            // Compares the token just added. On a mismatch the loop stops without
                            // moving kolkukazov or Dokje, so the wrong block adds nothing.
                            // Example: blocks zirafa1, zirafa1, zirafa1; the third token is
                            // compared with index 2, which expects zirafa4, so kolkukazov ends at
                            // 2 and Prou2 plays.
                            if (pretvorjeniUkazi[kolkukazov] != pravilniUkazi[kolkukazov])
                            {
                                alijeprou = false;
                                break;
                            }
                            kolkukazov += 1;
                            // Records blocks consumed, not tokens; only the 25-token case in the
                            // dispatch below reads it.
                            Dokje = i + 1;
                        }
                        else { alijeprou = false; break; }
                    }
                    else if (skriptaTerminal.commandListZirafa[i].name == "zirafa2")
                    {
                        // A zirafa2 block becomes two zirafa1 tokens and needs two free expected
                        // slots. Both must match for either to count. Example: with kolkukazov =
                        // 1, the tokens are compared with index 1 (zirafa1) and index 2 (zirafa4);
                        // the second fails, so kolkukazov stays 1 even though one token matched.
                        if (kolkukazov + 2 <= pravilniUkazi.Count)
                        {
                            pretvorjeniUkazi.Add("zirafa1");
                            pretvorjeniUkazi.Add("zirafa1");

                            if (pretvorjeniUkazi[kolkukazov] != pravilniUkazi[kolkukazov])
                            {
                                alijeprou = false;
                                break;
                            }
                            if (pretvorjeniUkazi[kolkukazov + 1] != pravilniUkazi[kolkukazov + 1])
                            {
                                alijeprou = false;
                                break;
                            }
                           
                            // Moves past both tokens at once; a first block zirafa2 takes
                            // kolkukazov from 0 to 2 while Dokje becomes 1.
                            kolkukazov += 2;
                            Dokje = i + 1;
                        }
                        else { alijeprou = false; break; }
                    }
                    else if (skriptaTerminal.commandListZirafa[i].name == "zirafa3")
                    {
                        // A zirafa3 block becomes five zirafa1 tokens. The only run of five or
                        // more zirafa1 in the expected list is indices 3-8, so this block can
                        // match only when kolkukazov is 3 or 4. Anywhere else one of the five
                        // checks fails and none of them counts.
                        if (kolkukazov + 5 <= pravilniUkazi.Count)
                        {
                            pretvorjeniUkazi.Add("zirafa1");
                            pretvorjeniUkazi.Add("zirafa1");
                            pretvorjeniUkazi.Add("zirafa1");
                            pretvorjeniUkazi.Add("zirafa1");
                            pretvorjeniUkazi.Add("zirafa1");
                            if (pretvorjeniUkazi[kolkukazov] != pravilniUkazi[kolkukazov])
                            {
                                alijeprou = false;
                                break;
                            }
                            if (pretvorjeniUkazi[kolkukazov + 1] != pravilniUkazi[kolkukazov + 1])
                            {
                                alijeprou = false;
                                break;
                            }
                            if (pretvorjeniUkazi[kolkukazov + 2] != pravilniUkazi[kolkukazov + 2])
                            {
                                alijeprou = false;
                                break;
                            }
                            if (pretvorjeniUkazi[kolkukazov + 3] != pravilniUkazi[kolkukazov + 3])
                            {
                                alijeprou = false;
                                break;
                            }
                            if (pretvorjeniUkazi[kolkukazov + 4] != pravilniUkazi[kolkukazov + 4])
                            {
                                alijeprou = false;
                                break;
                            }
                           
                            // Example: blocks zirafa2, zirafa4, zirafa3 take kolkukazov to 2, then
                            // 3, then 8, leaving Dokje at 3.
                            kolkukazov += 5;
                            Dokje = i + 1;
                        }
                        else { alijeprou = false; break; }
                    }
                    else if (skriptaTerminal.commandListZirafa[i].name == "zirafa4")
                    {
                        // zirafa4, zirafa5 and zirafa6 each map to one token of the same name and
                        // are checked the same way as a zirafa1 block.
                        if (kolkukazov + 1 <= pravilniUkazi.Count)
                        {
                            pretvorjeniUkazi.Add("zirafa4");
                            if (pretvorjeniUkazi[kolkukazov] != pravilniUkazi[kolkukazov])
                            {
                                alijeprou = false;
                                break;
                            }
                            kolkukazov += 1;
                            Dokje = i + 1;
                        }
                        else { alijeprou = false; break; }
                    }
                    else if (skriptaTerminal.commandListZirafa[i].name == "zirafa5")
                    {
                        if (kolkukazov + 1 <= pravilniUkazi.Count)
                        {
                            pretvorjeniUkazi.Add("zirafa5");
                            if (pretvorjeniUkazi[kolkukazov] != pravilniUkazi[kolkukazov])
                            {
                                alijeprou = false;
                                break;
                            }
                            kolkukazov += 1;
                            Dokje = i + 1;
                        }
                        else { alijeprou = false; break; }
                    }
                    else if (skriptaTerminal.commandListZirafa[i].name == "zirafa6")
                    {
                        if (kolkukazov + 1 <= pravilniUkazi.Count)
                        {
                            pretvorjeniUkazi.Add("zirafa6");
                            if (pretvorjeniUkazi[kolkukazov] != pravilniUkazi[kolkukazov])
                            {
                                alijeprou = false;
                                break;
                            }
                            kolkukazov += 1;
                            Dokje = i + 1;
                        }
                        else { alijeprou = false; break; }
                    }
                    // After the last block this clears the loop flag even when every block
                    // matched; this is what ends the while when nothing failed.
                    if (i == skriptaTerminal.commandListZirafa.Count - 1)
                    {
                        alijeprou = false;
                    }
                }
            }
            // Diagnostic logging of the block count and token count reached.
            Debug.Log("kuk ukazov pa do kje");
            Debug.Log(Dokje);
            Debug.Log(kolkukazov);

            // The number of matched tokens picks a coroutine by name: kolkukazov = N starts ProuN,
            // which replays the first N steps. StartCoroutine with a string finds the method by
            // name, so renaming a coroutine means changing its string here too. Exactly one branch
            // runs, because kolkukazov stays within 0-25 and Dokje never exceeds the block count.
            if (kolkukazov == 0)
            {
                // No matched tokens: no movement, only the error sprite.
                StartCoroutine("NicProu");
            }
            else if (kolkukazov == 1)
            {
                StartCoroutine("Prou1");
            }
            else if (kolkukazov == 2)
            {
                StartCoroutine("Prou2");
            }
            else if (kolkukazov == 3)
            {
                StartCoroutine("Prou3");
            }
            else if (kolkukazov == 4)
            {
                StartCoroutine("Prou4");
            }
            else if (kolkukazov == 5)
            {
                StartCoroutine("Prou5");
            }
            else if (kolkukazov == 6)
            {
                StartCoroutine("Prou6");
            }
            else if (kolkukazov == 7)
            {
                StartCoroutine("Prou7");
            }
            else if (kolkukazov == 8)
            {
                StartCoroutine("Prou8");
            }
            else if (kolkukazov == 9)
            {
                StartCoroutine("Prou9");
            }
            else if (kolkukazov == 10)
            {
                StartCoroutine("Prou10");
            }
            else if (kolkukazov == 11)
            {
                StartCoroutine("Prou11");
            }
            else if (kolkukazov == 12)
            {
                StartCoroutine("Prou12");
            }
            else if (kolkukazov == 13)
            {
                StartCoroutine("Prou13");
            }
            else if (kolkukazov == 14)
            {
                StartCoroutine("Prou14");
            }
            else if (kolkukazov == 15)
            {
                StartCoroutine("Prou15");
            }
            else if (kolkukazov == 16)
            {
                StartCoroutine("Prou16");
            }
            else if (kolkukazov == 17)
            {
                StartCoroutine("Prou17");
            }
            else if (kolkukazov == 18)
            {
                StartCoroutine("Prou18");
            }
            else if (kolkukazov == 19)
            {
                StartCoroutine("Prou19");
            }
            else if (kolkukazov == 20)
            {
                StartCoroutine("Prou20");
            }
            else if (kolkukazov == 21)
            {
                StartCoroutine("Prou21");
            }
            else if (kolkukazov == 22)
            {
                StartCoroutine("Prou22");
            }
            else if (kolkukazov == 23)
            {
                StartCoroutine("Prou23");
            }
            else if (kolkukazov == 24)
            {
                StartCoroutine("Prou24");
            }
            else if (kolkukazov == 25 && Dokje < skriptaTerminal.commandListZirafa.Count)
            {
                // All 25 tokens matched but blocks remain past the last consumed one, either
                // rejected by the length guard or skipped as unrecognised. The full path plays,
                // followed by the predolg sprite instead of the finish.
                StartCoroutine("Prou25");
            }
            else if(kolkukazov==25&&Dokje== skriptaTerminal.commandListZirafa.Count) {
                // All 25 tokens matched and every block was consumed. This is the only branch that
                // leads to alijekonc being set.
                StartCoroutine("Prou26");
            }
        }
        

       

    }
    /// <summary>
    /// Zero-match result: raises the error sprite for three seconds, then lowers it, clears
    /// PritisnjenGumb and reopens the lock.
    /// </summary>
    IEnumerator NicProu()
    {
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PritisnjenGumb = false;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// One matched token: puts the PuncaDesno sprite in front, clears PrviL, and after a 0.2 s
    /// pause sets HodiLD once. The error sprite follows one second later, then PrviL and the lock
    /// are restored.
    /// </summary>
    IEnumerator Prou1()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PrviL = true;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Two tokens: a second HodiLD one second after the first. Every later coroutine opens with
    /// these same two steps for tokens 0 and 1.
    /// </summary>
    IEnumerator Prou2()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PrviL = true;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Three tokens: the third token (zirafa4) fires no movement flag. It swaps the PuncaDesno
    /// sprite for the PuncaDol sprite and flips DrugiL and PrviDol, and the closing block reverses
    /// each of those changes.
    /// </summary>
    IEnumerator Prou3()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        // The two orders change in the same frame, so one sprite replaces the other with no gap.
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        DolHojarend.sortingOrder = 0;
        PrviL = true;
        DrugiL = false;
        PrviDol = true;
        NaprejHojarend.sortingOrder = 5;
        PritisnjenGumb = false;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Four tokens: after the zirafa4 switch a zirafa1 token fires skriptaDol.HojaDol instead of
    /// HodiLD, each followed by a 2 s wait. Prou5 to Prou9 each add one more HojaDol, up to six for
    /// tokens 3-8.
    /// </summary>
    IEnumerator Prou4()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        DolHojarend.sortingOrder = 0;
        PrviL = true;
        DrugiL = false;
        PrviDol = true;
        NaprejHojarend.sortingOrder = 5;
        PritisnjenGumb = false;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Five tokens: two HojaDol steps after the switch.
    /// </summary>
    IEnumerator Prou5()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        DolHojarend.sortingOrder = 0;
        PrviL = true;
        DrugiL = false;
        PrviDol = true;
        NaprejHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Six tokens: three HojaDol steps.
    /// </summary>
    IEnumerator Prou6()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        DolHojarend.sortingOrder = 0;
        PrviL = true;
        DrugiL = false;
        PrviDol = true;
        NaprejHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Seven tokens: four HojaDol steps.
    /// </summary>
    IEnumerator Prou7()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        DolHojarend.sortingOrder = 0;
        PrviL = true;
        DrugiL = false;
        PrviDol = true;
        NaprejHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Eight tokens: five HojaDol steps.
    /// </summary>
    IEnumerator Prou8()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        DolHojarend.sortingOrder = 0;
        PrviL = true;
        DrugiL = false;
        PrviDol = true;
        NaprejHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Nine tokens: all six HojaDol steps for indices 3-8, then the error sprite.
    /// </summary>
    IEnumerator Prou9()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        DolHojarend.sortingOrder = 0;
        PrviL = true;
        DrugiL = false;
        PrviDol = true;
        NaprejHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Ten tokens: token 9 (zirafa5) swaps back to the PuncaDesno sprite and clears DrugiL, so
    /// later zirafa1 tokens fire HodiLD again.
    /// </summary>
    IEnumerator Prou10()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        // Reverse of the zirafa4 switch, with a 0.5 s pause before the next step.
        NaprejHojarend.sortingOrder = 5;
        DolHojarend.sortingOrder = 0;
        DrugiL = false;
        yield return new WaitForSeconds(0.5f);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PrviL = true;
        DrugiL = false;
        PrviDol = true;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Eleven tokens: the first HodiLD after switching back. Prou12 and Prou13 add a second and a
    /// third for tokens 10-12.
    /// </summary>
    IEnumerator Prou11()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        NaprejHojarend.sortingOrder = 5;
        DolHojarend.sortingOrder = 0;
        DrugiL = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PrviL = true;
        DrugiL = false;
        PrviDol = true;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Twelve tokens: two HodiLD steps after the zirafa5 switch.
    /// </summary>
    IEnumerator Prou12()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        NaprejHojarend.sortingOrder = 5;
        DolHojarend.sortingOrder = 0;
        DrugiL = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PrviL = true;
        DrugiL = false;
        PrviDol = true;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Thirteen tokens: three HodiLD steps after the zirafa5 switch.
    /// </summary>
    IEnumerator Prou13()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        NaprejHojarend.sortingOrder = 5;
        DolHojarend.sortingOrder = 0;
        DrugiL = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PrviL = true;
        DrugiL = false;
        PrviDol = true;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Fourteen tokens: token 13 (zirafa5) brings the PuncaGor sprite forward to 5 and drops the
    /// PuncaDesno sprite to 0. The closing block reverses both.
    /// </summary>
    IEnumerator Prou14()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        NaprejHojarend.sortingOrder = 5;
        DolHojarend.sortingOrder = 0;
        DrugiL = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        Gorstojirend.sortingOrder = 5;
        NaprejHojarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PrviL = true;
        DrugiL = false;
        PrviDol = true;
        Gorstojirend.sortingOrder = 0;
        NaprejHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Fifteen tokens: token 14 (zirafa6) raises the Zavezana sprite to 4 and lowers Nezavezana to
    /// 0. The closing block swaps them back to Zavezana 0 and Nezavezana 4.
    /// </summary>
    IEnumerator Prou15()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        NaprejHojarend.sortingOrder = 5;
        DolHojarend.sortingOrder = 0;
        DrugiL = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        Gorstojirend.sortingOrder = 5;
        NaprejHojarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Zavezanarend.sortingOrder = 4;
        Nezavezanarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PrviL = true;
        DrugiL = false;
        PrviDol = true;
        Gorstojirend.sortingOrder = 0;
        Zavezanarend.sortingOrder = 0;
        Nezavezanarend.sortingOrder = 4;
        NaprejHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Sixteen tokens: token 15 (zirafa4) lowers PuncaGor again, sets PrviGor false and DrugiGor
    /// true, and returns PuncaDesno to order 5.
    /// </summary>
    IEnumerator Prou16()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        NaprejHojarend.sortingOrder = 5;
        DolHojarend.sortingOrder = 0;
        DrugiL = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        Gorstojirend.sortingOrder = 5;
        NaprejHojarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Zavezanarend.sortingOrder = 4;        
        Nezavezanarend.sortingOrder = 0;        
        yield return new WaitForSeconds(0.5f);
        Gorstojirend.sortingOrder = 0;
        PrviGor = false;
        DrugiGor = true;
        NaprejHojarend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PrviL = true;
        DrugiL = false;
        PrviDol = true;
        Gorstojirend.sortingOrder = 0;
        Zavezanarend.sortingOrder = 0;
        Nezavezanarend.sortingOrder = 4;
        NaprejHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }

    /// <summary>
    /// Seventeen tokens: token 16 fires one more HodiLD. From here on the closing block also sets
    /// PrviGor back to true.
    /// </summary>
    IEnumerator Prou17()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        NaprejHojarend.sortingOrder = 5;
        DolHojarend.sortingOrder = 0;
        DrugiL = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        Gorstojirend.sortingOrder = 5;
        NaprejHojarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Zavezanarend.sortingOrder = 4;
        Nezavezanarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Gorstojirend.sortingOrder = 0;
        PrviGor = false;
        DrugiGor = true;
        NaprejHojarend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);

        NaprejHojarend.sortingOrder = 5;
        // Token 16's step: one HodiLD, then one second.
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PrviL = true;
        DrugiL = false;
        PrviDol = true;
        PrviGor = true;
        Gorstojirend.sortingOrder = 0;
        Zavezanarend.sortingOrder = 0;
        Nezavezanarend.sortingOrder = 4;
        NaprejHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Eighteen tokens: token 17 (zirafa5) lowers PuncaDesno and Zavezana, raises PuncaGor to 5 and
    /// NaprejZirafa to 4, and changes TretjiL, DrugiGor, Zirafa1Gor, Zirafa1Desno and Zirafa2Desno.
    /// The closing block also resets NaprejZirafa to 0 and those flags to their Start values.
    /// </summary>
    IEnumerator Prou18()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        NaprejHojarend.sortingOrder = 5;
        DolHojarend.sortingOrder = 0;
        DrugiL = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        Gorstojirend.sortingOrder = 5;
        NaprejHojarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Zavezanarend.sortingOrder = 4;
        Nezavezanarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Gorstojirend.sortingOrder = 0;
        PrviGor = false;
        DrugiGor = true;
        NaprejHojarend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);

        NaprejHojarend.sortingOrder = 5;
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        Gorstojirend.sortingOrder = 5;
        Zavezanarend.sortingOrder = 0;
        ZirafaGorrend.sortingOrder = 4;
        DrugiL = false;
        TretjiL = true;
        DrugiGor = false;
        Zirafa1Gor = false;
        Zirafa1Desno = false;
        Zirafa2Desno = true;


        yield return new WaitForSeconds(0.5f);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PrviL = true;
        TretjiL = false;
        PrviDol = true;
        PrviGor = true;
        Zirafa1Gor = true;
        Zirafa1Desno = true;
        Zirafa2Desno = false;
        Gorstojirend.sortingOrder = 0;
        ZirafaGorrend.sortingOrder = 0;
        Zavezanarend.sortingOrder = 0;
        Nezavezanarend.sortingOrder = 4;
        NaprejHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Nineteen tokens: from here a zirafa1 token sets skriptaZirafaGor.ZacniZirafaGor and
    /// skriptaGor.startMovingGor together, 2 s apart. Prou20 to Prou22 add one pair each, for
    /// tokens 18-21.
    /// </summary>
    IEnumerator Prou19()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        NaprejHojarend.sortingOrder = 5;
        DolHojarend.sortingOrder = 0;
        DrugiL = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        Gorstojirend.sortingOrder = 5;
        NaprejHojarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Zavezanarend.sortingOrder = 4;
        Nezavezanarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Gorstojirend.sortingOrder = 0;
        PrviGor = false;
        DrugiGor = true;
        NaprejHojarend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);

        NaprejHojarend.sortingOrder = 5;
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        Gorstojirend.sortingOrder = 5;
        Zavezanarend.sortingOrder = 0;
        ZirafaGorrend.sortingOrder = 4;
        DrugiL = false;
        TretjiL = true;
        DrugiGor = false;
        Zirafa1Gor = false;
        Zirafa1Desno = false;
        Zirafa2Desno = true;

        yield return new WaitForSeconds(0.5f);

        // Both flags are set in the same frame, so the two components start from the same step.
        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PrviL = true;
        TretjiL = false;
        PrviDol = true;
        PrviGor = true;
        Zirafa1Gor = true;
        Zirafa1Desno = true;
        Zirafa2Desno = false;
        Gorstojirend.sortingOrder = 0;
        ZirafaGorrend.sortingOrder = 0;
        Zavezanarend.sortingOrder = 0;
        Nezavezanarend.sortingOrder = 4;
        NaprejHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Twenty tokens: two paired upward steps.
    /// </summary>
    IEnumerator Prou20()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        NaprejHojarend.sortingOrder = 5;
        DolHojarend.sortingOrder = 0;
        DrugiL = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        Gorstojirend.sortingOrder = 5;
        NaprejHojarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Zavezanarend.sortingOrder = 4;
        Nezavezanarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Gorstojirend.sortingOrder = 0;
        PrviGor = false;
        DrugiGor = true;
        NaprejHojarend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);

        NaprejHojarend.sortingOrder = 5;
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        Gorstojirend.sortingOrder = 5;
        Zavezanarend.sortingOrder = 0;
        ZirafaGorrend.sortingOrder = 4;
        DrugiL = false;
        TretjiL = true;
        DrugiGor = false;
        Zirafa1Gor = false;
        Zirafa1Desno = false;
        Zirafa2Desno = true;

        yield return new WaitForSeconds(0.5f);

        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PrviL = true;
        TretjiL = false;
        PrviDol = true;
        PrviGor = true;
        Zirafa1Gor = true;
        Zirafa1Desno = true;
        Zirafa2Desno = false;
        Gorstojirend.sortingOrder = 0;
        ZirafaGorrend.sortingOrder = 0;
        Zavezanarend.sortingOrder = 0;
        Nezavezanarend.sortingOrder = 4;
        NaprejHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Twenty-one tokens: three paired upward steps.
    /// </summary>
    IEnumerator Prou21()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        NaprejHojarend.sortingOrder = 5;
        DolHojarend.sortingOrder = 0;
        DrugiL = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        Gorstojirend.sortingOrder = 5;
        NaprejHojarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Zavezanarend.sortingOrder = 4;
        Nezavezanarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Gorstojirend.sortingOrder = 0;
        PrviGor = false;
        DrugiGor = true;
        NaprejHojarend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);

        NaprejHojarend.sortingOrder = 5;
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        Gorstojirend.sortingOrder = 5;
        Zavezanarend.sortingOrder = 0;
        ZirafaGorrend.sortingOrder = 4;
        DrugiL = false;
        TretjiL = true;
        DrugiGor = false;
        Zirafa1Gor = false;
        Zirafa1Desno = false;
        Zirafa2Desno = true;

        yield return new WaitForSeconds(0.5f);

        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PrviL = true;
        TretjiL = false;
        PrviDol = true;
        PrviGor = true;
        Zirafa1Gor = true;
        Zirafa1Desno = true;
        Zirafa2Desno = false;
        Gorstojirend.sortingOrder = 0;
        ZirafaGorrend.sortingOrder = 0;
        Zavezanarend.sortingOrder = 0;
        Nezavezanarend.sortingOrder = 4;
        NaprejHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Twenty-two tokens: all four paired upward steps for indices 18-21.
    /// </summary>
    IEnumerator Prou22()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        NaprejHojarend.sortingOrder = 5;
        DolHojarend.sortingOrder = 0;
        DrugiL = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        Gorstojirend.sortingOrder = 5;
        NaprejHojarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Zavezanarend.sortingOrder = 4;
        Nezavezanarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Gorstojirend.sortingOrder = 0;
        PrviGor = false;
        DrugiGor = true;
        NaprejHojarend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);

        NaprejHojarend.sortingOrder = 5;
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        Gorstojirend.sortingOrder = 5;
        Zavezanarend.sortingOrder = 0;
        ZirafaGorrend.sortingOrder = 4;
        DrugiL = false;
        TretjiL = true;
        DrugiGor = false;
        Zirafa1Gor = false;
        Zirafa1Desno = false;
        Zirafa2Desno = true;

        yield return new WaitForSeconds(0.5f);

        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PrviL = true;
        TretjiL = false;
        PrviDol = true;
        PrviGor = true;
        Zirafa1Gor = true;
        Zirafa1Desno = true;
        Zirafa2Desno = false;
        Gorstojirend.sortingOrder = 0;
        ZirafaGorrend.sortingOrder = 0;
        Zavezanarend.sortingOrder = 0;
        Nezavezanarend.sortingOrder = 4;
        NaprejHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Twenty-three tokens: token 22 (zirafa4) ends the paired phase. It puts Zavezana at 5 and
    /// PuncaDesno at 6, drops PuncaGor and NaprejZirafa to 0, and clears Zirafa2Desno and TretjiL.
    /// </summary>
    IEnumerator Prou23()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        NaprejHojarend.sortingOrder = 5;
        DolHojarend.sortingOrder = 0;
        DrugiL = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        Gorstojirend.sortingOrder = 5;
        NaprejHojarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Zavezanarend.sortingOrder = 4;
        Nezavezanarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Gorstojirend.sortingOrder = 0;
        PrviGor = false;
        DrugiGor = true;
        NaprejHojarend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);

        NaprejHojarend.sortingOrder = 5;
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        Gorstojirend.sortingOrder = 5;
        Zavezanarend.sortingOrder = 0;
        ZirafaGorrend.sortingOrder = 4;
        DrugiL = false;
        TretjiL = true;
        DrugiGor = false;
        Zirafa1Gor = false;
        Zirafa1Desno = false;
        Zirafa2Desno = true;

        yield return new WaitForSeconds(0.5f);

        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        // PuncaDesno at 6 sits one above Zavezana at 5, so it draws in front of it.
        Zavezanarend.sortingOrder = 5;
        NaprejHojarend.sortingOrder = 6;
        Gorstojirend.sortingOrder = 0;
        ZirafaGorrend.sortingOrder = 0;
        Zirafa2Desno = false;
        TretjiL = false;
        yield return new WaitForSeconds(0.5f);

        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PrviL = true;
        TretjiL = false;
        PrviDol = true;
        PrviGor = true;
        Zirafa1Gor = true;
        Zirafa1Desno = true;
        Zirafa2Desno = false;
        Gorstojirend.sortingOrder = 0;
        Zavezanarend.sortingOrder = 0;
        Nezavezanarend.sortingOrder = 4;
        NaprejHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// Twenty-four tokens: token 23 sets skriptaZirafaDesno.ZirafaHodiD and skriptaDesno.HodiLD in
    /// the same step, so both components are triggered together.
    /// </summary>
    IEnumerator Prou24()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        NaprejHojarend.sortingOrder = 5;
        DolHojarend.sortingOrder = 0;
        DrugiL = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        Gorstojirend.sortingOrder = 5;
        NaprejHojarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Zavezanarend.sortingOrder = 4;
        Nezavezanarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Gorstojirend.sortingOrder = 0;
        PrviGor = false;
        DrugiGor = true;
        NaprejHojarend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);

        NaprejHojarend.sortingOrder = 5;
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        Gorstojirend.sortingOrder = 5;
        Zavezanarend.sortingOrder = 0;
        ZirafaGorrend.sortingOrder = 4;
        DrugiL = false;
        TretjiL = true;
        DrugiGor = false;
        Zirafa1Gor = false;
        Zirafa1Desno = false;
        Zirafa2Desno = true;

        yield return new WaitForSeconds(0.5f);

        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        Zavezanarend.sortingOrder = 5;
        NaprejHojarend.sortingOrder = 6;
        Gorstojirend.sortingOrder = 0;
        ZirafaGorrend.sortingOrder = 0;
        Zirafa2Desno = false;
        TretjiL = false;
        yield return new WaitForSeconds(0.5f);

        // Token 23's step: both flags are set, then a one-second wait.
        skriptaZirafaDesno.ZirafaHodiD = true;
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);



        Napakarend.sortingOrder = 10;
        yield return new WaitForSeconds(3);
        Napakarend.sortingOrder = 0;
        PrviL = true;
        TretjiL = false;
        PrviDol = true;
        PrviGor = true;
        Zirafa1Gor = true;
        Zirafa1Desno = true;
        Zirafa2Desno = false;
        Gorstojirend.sortingOrder = 0;
        Zavezanarend.sortingOrder = 0;
        Nezavezanarend.sortingOrder = 4;
        NaprejHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    /// <summary>
    /// All 25 tokens matched with leftover blocks. Plays the full path, including the second paired
    /// step for token 24, then shows the predolg sprite for four seconds instead of the error
    /// sprite, then the usual reset.
    /// </summary>
    IEnumerator Prou25()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        NaprejHojarend.sortingOrder = 5;
        DolHojarend.sortingOrder = 0;
        DrugiL = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        Gorstojirend.sortingOrder = 5;
        NaprejHojarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Zavezanarend.sortingOrder = 4;
        Nezavezanarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Gorstojirend.sortingOrder = 0;
        PrviGor = false;
        DrugiGor = true;
        NaprejHojarend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);

        NaprejHojarend.sortingOrder = 5;
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        Gorstojirend.sortingOrder = 5;
        Zavezanarend.sortingOrder = 0;
        ZirafaGorrend.sortingOrder = 4;
        DrugiL = false;
        TretjiL = true;
        DrugiGor = false;
        Zirafa1Gor = false;
        Zirafa1Desno = false;
        Zirafa2Desno = true;

        yield return new WaitForSeconds(0.5f);

        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        Zavezanarend.sortingOrder = 5;
        NaprejHojarend.sortingOrder = 6;
        Gorstojirend.sortingOrder = 0;
        ZirafaGorrend.sortingOrder = 0;
        Zirafa2Desno = false;
        TretjiL = false;
        yield return new WaitForSeconds(0.5f);

        // Tokens 23 and 24: two paired steps, one second apart.
        skriptaZirafaDesno.ZirafaHodiD = true;
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaZirafaDesno.ZirafaHodiD = true;
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        // Four seconds on the predolg message, one more than the error sprite's three.
        Prevecrend.sortingOrder = 10;
        yield return new WaitForSeconds(4);
        Prevecrend.sortingOrder = 0;
        PrviL = true;
        TretjiL = false;
        PrviDol = true;
        PrviGor = true;
        Zirafa1Gor = true;
        Zirafa1Desno = true;
        Zirafa2Desno = false;
        Gorstojirend.sortingOrder = 0;
        Zavezanarend.sortingOrder = 0;
        Nezavezanarend.sortingOrder = 4;
        NaprejHojarend.sortingOrder = 5;
        Tocke.CanDragUkaz = true;
    }
    
    /// <summary>
    /// Exact solution: the same full path as Prou25, but with no message and no reset afterwards.
    /// Update's LoadScene takes over once alijekonc is set. The waits total about 32.7 s: 0.2 + 2 +
    /// 0.5 + 12 + 0.5 + 3 + 1.5 + 1 + 0.5 + 8 + 0.5 + 1 + 2.
    /// </summary>
    IEnumerator Prou26()
    {

        NaprejHojarend.sortingOrder = 5;
        PrviL = false;
        yield return new WaitForSeconds(0.2f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        DrugiL = true;
        DolHojarend.sortingOrder = 5;
        PrviDol = false;
        yield return new WaitForSeconds(0.5f);
        // Six HojaDol steps for tokens 3-8, 2 s each, making 12 s of the total.
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        skriptaDol.HojaDol = true;
        yield return new WaitForSeconds(2);
        NaprejHojarend.sortingOrder = 5;
        DolHojarend.sortingOrder = 0;
        DrugiL = false;
        yield return new WaitForSeconds(0.5f);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        Gorstojirend.sortingOrder = 5;
        NaprejHojarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Zavezanarend.sortingOrder = 4;
        Nezavezanarend.sortingOrder = 0;
        yield return new WaitForSeconds(0.5f);
        Gorstojirend.sortingOrder = 0;
        PrviGor = false;
        DrugiGor = true;
        NaprejHojarend.sortingOrder = 5;
        yield return new WaitForSeconds(0.5f);

        NaprejHojarend.sortingOrder = 5;
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        NaprejHojarend.sortingOrder = 0;
        Gorstojirend.sortingOrder = 5;
        Zavezanarend.sortingOrder = 0;
        ZirafaGorrend.sortingOrder = 4;
        DrugiL = false;
        TretjiL = true;
        DrugiGor = false;
        Zirafa1Gor = false;
        Zirafa1Desno = false;
        Zirafa2Desno = true;

        yield return new WaitForSeconds(0.5f);

        // Four paired upward steps for tokens 18-21, 2 s each, making 8 s of the total.
        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        skriptaZirafaGor.ZacniZirafaGor = true;
        skriptaGor.startMovingGor = true;
        yield return new WaitForSeconds(2f);
        Zavezanarend.sortingOrder = 5;
        NaprejHojarend.sortingOrder = 6;
        Gorstojirend.sortingOrder = 0;
        ZirafaGorrend.sortingOrder = 0;
        Zirafa2Desno = false;
        TretjiL = false;
        yield return new WaitForSeconds(0.5f);

        skriptaZirafaDesno.ZirafaHodiD = true;
        skriptaDesno.HodiLD = true;
        yield return new WaitForSeconds(1);
        skriptaZirafaDesno.ZirafaHodiD = true;
        skriptaDesno.HodiLD = true;
        // The last wait is 2 s rather than 1, so the final step has time to play before the scene
        // changes.
        yield return new WaitForSeconds(2);
        // Sets the finished state that Update checks on the next frame. Reopening the lock here
        // lets clicks through again until the scene is replaced.
        alijekonc = true;
        Tocke.CanDragUkaz = true;
    }
}
