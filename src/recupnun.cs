/*
 * Fetches a score list once at start, tagging the request with a freshly incremented
 * compteincrement. It strips newlines, turns a fixed entry string into Attente de joueurs,
 * shortens a fait to a, turns the marker into line breaks, and replaces the player's own name with
 * Tu.
 */
using UnityEngine;
using System.Collections;

public class recupnun : MonoBehaviour {
	public int val;
	public string url1="http://www.game-host.example/turbo/resultat.php";
	public string liste=""; 
	public int valeuryouyou=1; 
	
	IEnumerator Start()
	{
		PlayerPrefs.SetInt("compteincrement",PlayerPrefs.GetInt("compteincrement")+1);
		val=PlayerPrefs.GetInt("compteincrement");
		url1="http://www.score-host.example/egame/turbo/award/resultat1.php?youyou="+val+"";
		WWW www1 = new WWW(url1);
		yield return www1;
		liste=www1.text;
		liste=liste.Replace("\n","");
		liste=liste.Replace("123456789 a fait 000000000","Attente de joueurs");
		// This must run after the fixed-entry replacement, whose pattern contains a fait and would
		// no longer match once shortened.
		liste=liste.Replace("a fait","a");
		liste=liste.Replace("1x2x3x4x5x6x7x8x9x","\n");
		string pseudo=PlayerPrefs.GetString("pseudodujeu");
		// Skipped for an empty name, because string.Replace throws when the search value is empty.
		if (!string.IsNullOrEmpty(pseudo)) {liste=liste.Replace(pseudo,"Tu");}
		GetComponent<TextMesh>().text = liste;
	}
}
