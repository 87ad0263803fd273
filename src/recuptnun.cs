/*
 * Fetches a score list once at start, tagging the request with a freshly incremented
 * compteincrement. It then rewrites the text for display: a fixed entry string becomes Attente de
 * joueurs, the player's own name becomes Tu, and a marker string becomes line breaks.
 */
using UnityEngine;
using System.Collections;

public class recuptnun : MonoBehaviour {
	public int val;
	public string url1="http://www.game-host.example/turbo/resultat.php";
	public string liste=""; 
	public int valeuryouyou=1; 
	
	IEnumerator Start()
	{
		PlayerPrefs.SetInt("compteincrement",PlayerPrefs.GetInt("compteincrement")+1);
		val=PlayerPrefs.GetInt("compteincrement");
		url1="http://www.score-host.example/egame/turbo/temps/resultat1.php?youyou="+val+"";
		WWW www1 = new WWW(url1);
		yield return www1;
		liste=www1.text;
		// Existing newlines are stripped first, so line breaks come only from the marker.
		liste=liste.Replace("\n","");
		liste=liste.Replace("123456789 a fait 000000000","Attente de joueurs");
		string pseudo=PlayerPrefs.GetString("pseudodujeu");
		// Skipped for an empty name, because string.Replace throws when the search value is empty.
		if (!string.IsNullOrEmpty(pseudo)) {liste=liste.Replace(pseudo,"Tu");}
		liste=liste.Replace("1x2x3x4x5x6x7x8x9x","\n");
		GetComponent<TextMesh>().text = liste;
	}
}
