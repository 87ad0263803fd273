/*
 * At scene start, this downloads eight result pages one after another: first and second results
 * for time, height, award and speed. During hour 12 on the 12-hour clock, Update then searches
 * them for the stored player name and marks an award as pending, with its cause. "att" gains one
 * dot per finished download and is set to ten dots when the check is done, which attenteyou shows
 * and reacts to.
 */
using UnityEngine;
using System.Collections;
 
public class scriptheure : MonoBehaviour {
private int val;
private string url = string.Empty;
private string url1 = string.Empty;
private string url2 = string.Empty;
private string url3 = string.Empty;
private string recupa = string.Empty;
private string recupt = string.Empty;
private string recuph = string.Empty;
private string recupv = string.Empty;
private string urld = string.Empty;
private string url1d = string.Empty;
private string url2d = string.Empty;
private string url3d = string.Empty;
private string recupa2 = string.Empty;
private string recupt2 = string.Empty;
private string recuph2 = string.Empty;
private string recupv2 = string.Empty;
private bool cestbon;
private bool dejaVerifie;
private bool attendre = true;

// Use this for initialization
    IEnumerator Start () {
    // Clearing "att" first stops a ten-dot value left from an earlier visit from sending
    // attenteyou straight to award12.
    PlayerPrefs.SetString("att", string.Empty);

    cestbon = false;
    attendre = true;

    // The counter rises on every visit and is sent as the youyou query value. If it holds 41, all
    // eight requests in this run use 42.
    PlayerPrefs.SetInt("compteincrement", PlayerPrefs.GetInt("compteincrement") + 1);
    val = PlayerPrefs.GetInt("compteincrement");

    url = "http://www.scores.example/egame/turbo/temps/resultat1.php?youyou=" + val;
    WWW www = new WWW(url);
    // Yielding a WWW suspends the coroutine until that download finishes, so the requests run
    // strictly in sequence.
    yield return www;
        recupt = www.text;

    PlayerPrefs.SetString("att", ".");

    url1 = "http://www.scores.example/egame/turbo/hauteure/resultat1.php?youyou=" + val;
    WWW www1 = new WWW(url1);
    yield return www1;
        recuph = www1.text;
    
    PlayerPrefs.SetString("att", "..");

    url2 = "http://www.scores.example/egame/turbo/award/resultat1.php?youyou=" + val;
    WWW www2 = new WWW(url2);
    yield return www2;
        recupa = www2.text;

    PlayerPrefs.SetString("att", "...");

    url3 = "http://www.scores.example/egame/turbo/vitesse/resultat1.php?youyou=" + val;
    WWW www3 = new WWW(url3);
    yield return www3;
        recupv = www3.text;

    PlayerPrefs.SetString("att", "....");
    urld = "http://www.scores.example/egame/turbo/temps/resultat2.php?youyou=" + val;
    WWW wwwd = new WWW(urld);
    yield return wwwd;
        recupt2 = wwwd.text;

    PlayerPrefs.SetString("att", ".....");

    url1d = "http://www.scores.example/egame/turbo/hauteure/resultat2.php?youyou=" + val;
    WWW www1d = new WWW(url1d);
    yield return www1d;
        recuph2 = www1d.text;

    PlayerPrefs.SetString("att", "......");

    url2d = "http://www.scores.example/egame/turbo/award/resultat2.php?youyou=" + val;
    WWW www2d = new WWW(url2d);
    yield return www2d;
        recupa2 = www2d.text;

    PlayerPrefs.SetString("att", ".......");

    url3d = "http://www.scores.example/egame/turbo/vitesse/resultat2.php?youyou=" + val;
    WWW www3d = new WWW(url3d);
    yield return www3d;
        recupv2 = www3d.text;

    PlayerPrefs.SetString("att", "........");
    // attendre drops only after the last page arrives. That lets Update set cestbon, and until
    // then the award check cannot run, even during hour 12.
    attendre = false;
    Debug.LogWarning("Fin");
    }

    // Update is called once per frame
    void Update () {
    // Once set, cestbon stays true for the life of this component.
    if (attendre == false)
    {
     cestbon = true;
    }

    // Outside hour 12 the done-flag is reset to 0, so the next hour-12 window can run the check
    // again.
    if (System.DateTime.Now.ToString("hh") != "12")
    {
        PlayerPrefs.SetInt("awardrecdecielce", 0);
    }


    // dejaVerifie limits this to once per scene load. The 12345 value in awardrecdecielce limits it
    // to once per hour-12 window.
    if (System.DateTime.Now.ToString("hh") == "12" && PlayerPrefs.GetInt("awardrecdecielce") != 12345 && cestbon == true && dejaVerifie == false)
    {
        dejaVerifie = true;
        string pseudo = PlayerPrefs.GetString("pseudodujeu");
        // An empty name would match any page containing " a fait", so it is excluded. The match is
        // a case-sensitive substring test on the name followed by " a fait".
        if (pseudo != "" && recupt2.Contains(pseudo + " a fait"))
        {
            PlayerPrefs.SetInt("rajoutewp", 1);
            PlayerPrefs.SetString("causeaward", "Le 2e temps");
        }

        if (pseudo != "" && recuph2.Contains(pseudo + " a fait"))
        {
            PlayerPrefs.SetInt("rajoutewp", 1);
            PlayerPrefs.SetString("causeaward", "La 2e hauteur");
        }

        if (pseudo != "" && recupv2.Contains(pseudo + " a fait"))
        {
            PlayerPrefs.SetInt("rajoutewp", 1);
            PlayerPrefs.SetString("causeaward", "La 2e vitesse");
        }


        // Second places are checked before best places, so when several match, causeaward keeps
        // the last match in this order. For example, best speed overrides best time.
        if (pseudo != "" && recupt.Contains(pseudo + " a fait"))
        {
            PlayerPrefs.SetInt("rajoutewp", 1);
            PlayerPrefs.SetString("causeaward", "Le meilleur temps");
        }

        if (pseudo != "" && recuph.Contains(pseudo + " a fait"))
        {
            PlayerPrefs.SetInt("rajoutewp", 1);
            PlayerPrefs.SetString("causeaward", "La meilleure hauteur");
        }

        if (pseudo != "" && recupv.Contains(pseudo + " a fait"))
        {
            PlayerPrefs.SetInt("rajoutewp", 1);
            PlayerPrefs.SetString("causeaward", "La meilleure vitesse");
        }

        // Ten dots tell attenteyou to load award12, whether or not any match set an award.
        PlayerPrefs.SetString("att", "..........");
        PlayerPrefs.SetInt("awardrecdecielce", 12345);
    }
	}
  }
