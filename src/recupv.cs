/*
 * Fetches the vitesse list at start-up and sends the freshly bumped shared counter as the youyou
 * value. It then cleans up the text and shows it on the TextMesh.
 */
using UnityEngine;
using System.Collections;
 
public class recupv : MonoBehaviour
{
public  int val;
public string url1 = "http://www.old-ranking.example/turbo/resultat.php";
public string liste = "";
public int valeuryouyou=1;//valeur de récupération
 
IEnumerator Start()
{
 
		PlayerPrefs.SetInt("compteincrement",PlayerPrefs.GetInt("compteincrement")+1);
	

	val=PlayerPrefs.GetInt("compteincrement");
	url1="http://www.ranking-host.example/egame/turbo/vitesse/resultat.php?youyou="+val+"";
	WWW www1 = new WWW(url1);
 
yield return www1;
liste=www1.text;
liste=liste.Replace("\n","");
liste=liste.Replace("123456789 a fait 000000000","Attente de joueurs");
// This replaces every occurrence of the stored pseudodujeu text with "Tu". It is skipped when
// nothing is stored.
if(PlayerPrefs.GetString("pseudodujeu")!=""){liste=liste.Replace(PlayerPrefs.GetString("pseudodujeu"),"Tu");}
liste=liste.Replace("1x2x3x4x5x6x7x8x9x","\n");
GetComponent<TextMesh>().text=liste;

}
 
}
