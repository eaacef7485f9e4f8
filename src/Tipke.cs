/*
 * Generates the three target letter sequences at Start and, when Klavir asks, draws one of them as
 * a row of letter cubes.
 */
using System.Collections.Generic;
using UnityEngine;

public class tipke : MonoBehaviour
{
    float startX, startY, offset, sirinaKocke;


    List<int> st_tipk;
    public List<string> pravilneResitve;
    public List<GameObject> niztipk; // niz v katerem imamo pozicije na zaslonu za vsako tipko, 
    List<string> kocke;
    int level;
    public string pravilnaResitev;
    // Start is called before the first frame update
    void Start()
    {
        st_tipk = new List<int>();
        niztipk = new List<GameObject>();
        kocke = new List<string>();
        pravilneResitve = new List<string>();
        InitLists();
        // Narisi places cube i at (startX + i*offset, startY), so with these values cube 3 sits at
        // (-1, 4).
        startX = -7;
        startY = 4;
        level = 0;
        offset = 2;
        pravilnaResitev = string.Empty;
        Razporedi();
    }
    void InitLists()
    {
        st_tipk.Add(4);
        st_tipk.Add(6);
        st_tipk.Add(7);

        kocke.Add("A");
        kocke.Add("C");
        kocke.Add("D");
        kocke.Add("E");
        kocke.Add("F");
        kocke.Add("G");
        kocke.Add("H");
    }
    // Update is called once per frame
    void Update()
    {
        
    }
    void Razporedi()
    {

        for (int k = 0; k < 3; k++)
        {
            pravilnaResitev = string.Empty;
            Debug.Log("novo zaporedje");
            Debug.Log(pravilnaResitev);
            // The <= bound adds one letter more than the st_tipk entry, so the rounds have 5, 7
            // and 8 letters.
            for (int i = 0; i <= st_tipk[k]; i++)
            {
                Debug.Log("test");
                // The integer overload excludes its upper bound, giving 0 to 6, one index for each
                // letter in kocke.
                int nakljucna = Random.Range(0, 7);

                pravilnaResitev = pravilnaResitev + kocke[nakljucna];
                Debug.Log(pravilnaResitev);
            }
            pravilneResitve.Add(pravilnaResitev);
            Debug.Log("rešitev");
            Debug.Log(pravilnaResitev);
        }
        Debug.Log("rešitev na konc");
        Debug.Log(pravilneResitve);
    }
    public void Narisi(int level)
    {
        // Removes the previous round's cubes before the new round is drawn.
        foreach(GameObject item in niztipk)
        {
            Destroy(item);
        }
        for (int i = 0; i < pravilneResitve[level].Length; i++)
        {
            // Loads the prefab named "kocka" plus the letter from a Resources folder, for example
            // "kockaC" for C.
            GameObject tipkakocka = Instantiate(Resources.Load("kocka" + pravilneResitve[level][i], typeof(GameObject))) as GameObject;
            tipkakocka.transform.position = new Vector2(startX + i * offset, startY);
            niztipk.Add(tipkakocka);
        }
    }

}
