/*
 * Hides the object named "Navodila", found once in Start, by deactivating it when this object is
 * clicked.
 */
using UnityEngine;

public class gumb_ugasne_navodilaSlon : MonoBehaviour
{
    private GameObject navodila;

    private void Start()
    {
        navodila = GameObject.Find("Navodila");

    }

    private void Update()
    {

    }

    private void OnMouseDown()
    {
        Debug.Log("ugasnemo navodila...");
        navodila.SetActive(false);

    }

}
