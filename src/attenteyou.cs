/*
 * Each frame this shows the "att" progress text and loads award12 once it reads ten dots. It hides
 * youyou outside hour 12 or once "awardrecdecielce" holds 12345.
 */
using UnityEngine;

public class attenteyou : MonoBehaviour {
    public GameObject youyou;

    // Use this for initialization
    void Start () {

	}
	
    void Update()
    {
        GetComponent<TextMesh>().text = PlayerPrefs.GetString("att");
        if (PlayerPrefs.GetString("att")== "..........")
        {
            Application.LoadLevel("award12");
        }

        if(System.DateTime.Now.ToString("hh") != "12")
        {
            youyou.SetActive(false);
        }
        if (PlayerPrefs.GetInt("awardrecdecielce") == 12345)
        {
            youyou.SetActive(false);
        }
    }
}
