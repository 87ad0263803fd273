/*
 * On release of a mouse press begun on this object, hides boite and shows boite2.
 */
using UnityEngine;

public class fermerboite2 : MonoBehaviour {
    public GameObject boite;
    public GameObject boite2;

    void OnMouseUp()
    {
        boite.SetActive(false);
        boite2.SetActive(true);
    }
}
