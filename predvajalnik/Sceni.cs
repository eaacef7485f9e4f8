using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The build settings: the scene list, and for each scene the objects that its scripts look up,
/// the scripts on their objects and the fields the Unity inspector fills.
/// </summary>
public static class Sceni
{
    public static readonly string[] Imena =
    {
        "zacetek", "zemljevid", "klavir", "umivanjezob", "lik", "kopalnica", "slon", "zirafa",
        "zirafa_tocke", "tiger", "gumbi", "spalnica", "zelva", "zakljucna"
    };

    private static readonly Dictionary<int, Action> graditelji = new Dictionary<int, Action>
    {
        [0] = Zacetek,
        [11] = Spalnica,
    };

    public static void Gradi(int indeks)
    {
        if (graditelji.TryGetValue(indeks, out Action gradi)) gradi();
    }

    // Prefabs are engine assets: a blank sprite at sortingOrder 1.
    public static void RegistrirajPredloge()
    {
    }

    // An object with a blank sprite drawn at sortingOrder red.
    private static GameObject Predmet(string ime, int red = 0, float x = 0, float y = 0, string oznaka = "Untagged")
    {
        GameObject g = new GameObject(ime);
        g.tag = oznaka;
        g.transform.position = new Vector3(x, y, 0);
        g.AddComponent<SpriteRenderer>().sortingOrder = red;
        return g;
    }

    // Adds the script to the object named ime, made with a blank sprite if not there yet.
    private static T Na<T>(string ime, int red = 0, float x = 0, float y = 0, string oznaka = "Untagged") where T : Component, new()
    {
        GameObject g = GameObject.Find(ime) ?? Predmet(ime, red, x, y, oznaka);
        return g.AddComponent<T>();
    }

    private static void Zacetek()
    {
        Na<Zacniigro>("Zacniigro", 1);
        Na<Koncajigro>("Koncajigro", 1);
        Na<muska_naprej>("muska_naprej", 0, 0, 0, "music");
    }

    private static void Spalnica()
    {
        Predmet("spi", 1);
        Predmet("jutroo");
        Na<navodilo>("navodilo", 1);
        Na<KoncajIgroSpalnica>("KoncajIgroSpalnica", 1);
        Na<muzika>("muzika", 0, 0, 0, "muzika2");
    }
}
