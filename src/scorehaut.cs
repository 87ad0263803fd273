/*
 * Sends the stored hauteurdujeudef value to the hauteure score page when the object starts and
 * records in ok whether the request came back without error. A chain of range checks pads the
 * value to nine digits. The pseudodujeu and mdp values are escaped into the query, and the shared
 * counter goes out as the you value before it is bumped.
 */
using UnityEngine;
using System.Collections;
 
public class scorehaut : MonoBehaviour
{
public int val;// valeur pour l'espace réservée a chaque personne
public int precausion; // valeur de paramètre pour qu'il n'y ai pas 2 publication dans la table 
public string url1 = ""; // valeur de l'url pour le score
/// <summary>
/// This is false while the request is pending. It becomes true only once the request finishes with
/// an empty error.
/// </summary>
public bool ok;
//26/08/2016
//score envoyé au serveur 
IEnumerator Start()
{
ok=false;
// The counter is read before the request, and its increment happens only after the request ends.
val=PlayerPrefs.GetInt("compteincrement");

// The first range test runs unguarded. For example, 7 gives compte=000000007, and a missing key
// reads as 0 and gives 000000000.
if(PlayerPrefs.GetInt("hauteurdujeudef")<10){url1="http://www.ranking-host.example/egame/turbo/hauteure/index.php?compte=00000000"+PlayerPrefs.GetInt("hauteurdujeudef")+"&nomdujoueur="+WWW.EscapeURL(PlayerPrefs.GetString("pseudodujeu"))+"&mdp="+WWW.EscapeURL(PlayerPrefs.GetString("mdp"))+"&you="+val+"";precausion=1;}//score < a 10 chiffre
 // This test is guarded by precausion, so only the first matching range writes url1. For example,
 // 1234 lands in the <10000 branch below and gives compte=000001234.
 if(precausion==0){ if(PlayerPrefs.GetInt("hauteurdujeudef")<100){url1="http://www.ranking-host.example/egame/turbo/hauteure/index.php?compte=0000000"+PlayerPrefs.GetInt("hauteurdujeudef")+"&nomdujoueur="+WWW.EscapeURL(PlayerPrefs.GetString("pseudodujeu"))+"&mdp="+WWW.EscapeURL(PlayerPrefs.GetString("mdp"))+"&you="+val+"";precausion=1;}}//score < a 100 chiffre
 if(precausion==0){ if(PlayerPrefs.GetInt("hauteurdujeudef")<1000){url1="http://www.ranking-host.example/egame/turbo/hauteure/index.php?compte=000000"+PlayerPrefs.GetInt("hauteurdujeudef")+"&nomdujoueur="+WWW.EscapeURL(PlayerPrefs.GetString("pseudodujeu"))+"&mdp="+WWW.EscapeURL(PlayerPrefs.GetString("mdp"))+"&you="+val+"";precausion=1;}}//score < a 1000 chiffre
 if(precausion==0){ if(PlayerPrefs.GetInt("hauteurdujeudef")<10000){url1="http://www.ranking-host.example/egame/turbo/hauteure/index.php?compte=00000"+PlayerPrefs.GetInt("hauteurdujeudef")+"&nomdujoueur="+WWW.EscapeURL(PlayerPrefs.GetString("pseudodujeu"))+"&mdp="+WWW.EscapeURL(PlayerPrefs.GetString("mdp"))+"&you="+val+"";precausion=1;}}//score < a 10000 chiffre
 if(precausion==0){ if(PlayerPrefs.GetInt("hauteurdujeudef")<100000){url1="http://www.ranking-host.example/egame/turbo/hauteure/index.php?compte=0000"+PlayerPrefs.GetInt("hauteurdujeudef")+"&nomdujoueur="+WWW.EscapeURL(PlayerPrefs.GetString("pseudodujeu"))+"&mdp="+WWW.EscapeURL(PlayerPrefs.GetString("mdp"))+"&you="+val+"";precausion=1;}}//score < a 100000 chiffre
 if(precausion==0){ if(PlayerPrefs.GetInt("hauteurdujeudef")<1000000){url1="http://www.ranking-host.example/egame/turbo/hauteure/index.php?compte=000"+PlayerPrefs.GetInt("hauteurdujeudef")+"&nomdujoueur="+WWW.EscapeURL(PlayerPrefs.GetString("pseudodujeu"))+"&mdp="+WWW.EscapeURL(PlayerPrefs.GetString("mdp"))+"&you="+val+"";precausion=1;}}//score < a 1000000 chiffre
 if(precausion==0){ if(PlayerPrefs.GetInt("hauteurdujeudef")<10000000){url1="http://www.ranking-host.example/egame/turbo/hauteure/index.php?compte=00"+PlayerPrefs.GetInt("hauteurdujeudef")+"&nomdujoueur="+WWW.EscapeURL(PlayerPrefs.GetString("pseudodujeu"))+"&mdp="+WWW.EscapeURL(PlayerPrefs.GetString("mdp"))+"&you="+val+"";precausion=1;}}//score < a 10000000 chiffre
 if(precausion==0){ if(PlayerPrefs.GetInt("hauteurdujeudef")<100000000){url1="http://www.ranking-host.example/egame/turbo/hauteure/index.php?compte=0"+PlayerPrefs.GetInt("hauteurdujeudef")+"&nomdujoueur="+WWW.EscapeURL(PlayerPrefs.GetString("pseudodujeu"))+"&mdp="+WWW.EscapeURL(PlayerPrefs.GetString("mdp"))+"&you="+val+"";precausion=1;}}//score < a 100000000 chiffre
 // This is the top padded range: nine-digit values such as 123456789 are sent with no leading
 // zero.
 if(precausion==0){ if(PlayerPrefs.GetInt("hauteurdujeudef")<1000000000){url1="http://www.ranking-host.example/egame/turbo/hauteure/index.php?compte="+PlayerPrefs.GetInt("hauteurdujeudef")+"&nomdujoueur="+WWW.EscapeURL(PlayerPrefs.GetString("pseudodujeu"))+"&mdp="+WWW.EscapeURL(PlayerPrefs.GetString("mdp"))+"&you="+val+"";precausion=1;}}//score < a 1000000000 chiffre

// Ten-digit values cannot fit the nine-digit field. This test and the next one request the bare
// index with no score, pseudodujeu or mdp.
if(PlayerPrefs.GetInt("hauteurdujeudef")==1000000000){url1="http://www.ranking-host.example/egame/turbo/hauteure/index.php";precausion=1;} // score au plafond


if(PlayerPrefs.GetInt("hauteurdujeudef")>1000000000){url1="http://www.ranking-host.example/egame/turbo/hauteure/index.php";precausion=1;} // securité si valeur trop élevé

//le lien de l'index du score est fini : on envoi le score au serveur
WWW www1 = new WWW(url1);
yield return www1;
// Splitting on "&mdp=" and keeping the first piece keeps the mdp value out of the log.
Debug.Log(url1.Split(new string[]{"&mdp="},System.StringSplitOptions.None)[0]);

// www1.error is null or empty when the request succeeded, so ok reports success.
ok=string.IsNullOrEmpty(www1.error);
 // The counter is bumped even when the request failed, since nothing here depends on ok.
 PlayerPrefs.SetInt("compteincrement",PlayerPrefs.GetInt("compteincrement")+1);
}
 
}
