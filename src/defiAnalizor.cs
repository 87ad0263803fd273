/*
 * While audiodujeu is 1, adds up elapsed time and the highest rounded y of voiture, copies them
 * and vitessedujeu into the public result fields read by verdict, and hides the result box. When
 * audiodujeu is not 1, the fields stop changing and the box appears once more than a second has
 * passed.
 */
using UnityEngine;

public class defiAnalizor : MonoBehaviour {
    private float temp;
    /// <summary>
    /// Because this starts at 0, heights below zero are never recorded.
    /// </summary>
    private int hauteurMax = 0;
    private float apresFin;
    public GameObject voiture;
    public GameObject UIBoxResultat;

    public int TempsFinal;
    public int VitesseFinal;
    public int HauteureFinale;

    void Update() {
        if (PlayerPrefs.GetInt("audiodujeu") == 1) {
            temp = temp + Time.deltaTime;
            if (hauteurMax < Mathf.RoundToInt(voiture.transform.position.y)) {
                hauteurMax = Mathf.RoundToInt(voiture.transform.position.y);
            }
            TempsFinal = Mathf.RoundToInt(temp);
            VitesseFinal = PlayerPrefs.GetInt("vitessedujeu");
            HauteureFinale = hauteurMax;
            UIBoxResultat.SetActive(false);
        }
        else {
            apresFin = apresFin + Time.deltaTime;
            if (apresFin > 1) {
                UIBoxResultat.SetActive(true);
            }
        }
    }
}
