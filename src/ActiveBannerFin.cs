/*
 * Each frame shows ok1 and hides non1 when haut, temp and vit all report ok, and does the reverse
 * otherwise. okGEN is reset to false first, so it never stays latched.
 */
using UnityEngine;

public class ActiveBannerFin : MonoBehaviour {

    public scorehaut haut;
    public scoretemps temp;
    public scorevitesse vit;
    public bool okGEN;
    public GameObject non1;
    public GameObject ok1;

    // Update is called once per frame
    void Update () {
        okGEN = false;
        if (haut.ok && temp.ok && vit.ok)
        {
            okGEN = true;
        }
        if (okGEN)
        {
            ok1.SetActive(true);
            non1.SetActive(false);
        }
        else
        {
            non1.SetActive(true);
            ok1.SetActive(false);
        }
    }
}
