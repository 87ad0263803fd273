/*
 * A medal button. Start shows the medal if PlayerPrefs key "medaille"+ID already holds 22, and
 * caches the best time, speed, height and award totals. On mouse release it tests the enabled
 * thresholds against those cached values. The first time a test passes, it stores 22 under the key
 * and adds 6 to "award".
 */
using UnityEngine;

public class BtnCheck : MonoBehaviour {
    int temp;
    int vitesse;
    int hauteure;
    int recompense;

    bool activemedaille;
    public GameObject medaille;

    public bool ActifTemp;
    public int tempRequi;

    public bool ActifVitesse;
    public int vitesseRequi;

    public bool ActifHauteure;
    public int hauteureRequi;

    public bool ActifRecompense;
    public int recompenseRequi;

    public int ID;
    public bool final;

	// Use this for initialization
	void Start () {
        if(PlayerPrefs.GetInt("medaille" + ID) == 22)
        {
            medaille.SetActive(true);
        }
        else
        {
            medaille.SetActive(false);
        }
        // These are read only once here, so OnMouseUp compares against the values as they were
        // when the scene loaded.
        temp = PlayerPrefs.GetInt("tempsScoreMeilleur");
        vitesse = PlayerPrefs.GetInt("vitesseScoreMeilleur");
        hauteure = PlayerPrefs.GetInt("hauteureScoreMeilleur");
        recompense = PlayerPrefs.GetInt("award");
    }
	
    void OnMouseUp()
    {
        activemedaille = false;
        // Any one enabled criterion is enough, but it must strictly exceed its threshold: temp 50
        // with tempRequi 50 fails.
        if (ActifTemp && temp > tempRequi)
        {
            activemedaille = true;
        }
        if (ActifVitesse && vitesse > vitesseRequi)
        {
            activemedaille = true;
        }
        if (ActifHauteure && hauteure > hauteureRequi)
        {
            activemedaille = true;
        }
        if (ActifRecompense && recompense > recompenseRequi)
        {
            activemedaille = true;
        }

        // A final button ignores the Actif flags and needs time, speed and height all above their
        // thresholds. The award total plays no part here.
        if (final == true)
        {
            activemedaille = false;
            if (temp > tempRequi && vitesse > vitesseRequi && hauteure > hauteureRequi)
            {
                activemedaille = true;
                PlayerPrefs.SetInt("wowniveau", 22);
            }
        }

        if (activemedaille == true)
        {
            medaille.SetActive(true);

            if(PlayerPrefs.GetInt("medaille" + ID)== 22)
            {

            }
            else
            {
                PlayerPrefs.SetInt("medaille" + ID, 22);
                PlayerPrefs.SetInt("award", PlayerPrefs.GetInt("award") + 6);
            }
        }
        else
        {
            if (PlayerPrefs.GetInt("medaille" + ID) == 22)
            {
            medaille.SetActive(true);
            }
            else
            {
                medaille.SetActive(false);
            }
        }
    }
}
