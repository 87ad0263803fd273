/*
 * Sends the stored award value to the server once, when the object starts. A chain of range checks
 * pads the value with zeros to nine digits, and it is sent with the escaped pseudodujeu and mdp
 * values and the shared counter as query values. The response is not read; afterwards the counter
 * is bumped.
 */
using UnityEngine;
using System.Collections;
 
public class score : MonoBehaviour
{
public int val;// valeur pour l'espace réservée a chaque personne
/// <summary>
/// This starts at 0. The first matching range branch sets it to 1, so no later branch rewrites
/// url1.
/// </summary>
public int precausion; // valeur de paramètre pour qu'il n'y ai pas 2 publication dans la table
public string url1 =""; // valeur de l'url pour le score

//26/08/2016
//score envoyé au serveur 
IEnumerator Start()
{
val=PlayerPrefs.GetInt("compteincrement");

// Values below 10 take this branch, including 0 when the key is missing and any negative value.
// Example: award 42 fails this test, passes the <100 test below and yields compte=000000042.
if(PlayerPrefs.GetInt("award")<10){url1="http://www.ranking-host.example/egame/turbo/award/index.php?compte=00000000"+PlayerPrefs.GetInt("award")+"&nomdujoueur="+WWW.EscapeURL(PlayerPrefs.GetString("pseudodujeu"))+"&mdp="+WWW.EscapeURL(PlayerPrefs.GetString("mdp"))+"&you="+val+"";precausion=1;}//score < a 10 chiffre
 // Each later branch runs only while precausion is 0, so the first range that fits wins. Each
 // extra digit drops one leading zero, which keeps the width at nine.
 if(precausion==0){ if(PlayerPrefs.GetInt("award")<100){url1="http://www.ranking-host.example/egame/turbo/award/index.php?compte=0000000"+PlayerPrefs.GetInt("award")+"&nomdujoueur="+WWW.EscapeURL(PlayerPrefs.GetString("pseudodujeu"))+"&mdp="+WWW.EscapeURL(PlayerPrefs.GetString("mdp"))+"&you="+val+"";precausion=1;}}//score < a 100 chiffre
 if(precausion==0){ if(PlayerPrefs.GetInt("award")<1000){url1="http://www.ranking-host.example/egame/turbo/award/index.php?compte=000000"+PlayerPrefs.GetInt("award")+"&nomdujoueur="+WWW.EscapeURL(PlayerPrefs.GetString("pseudodujeu"))+"&mdp="+WWW.EscapeURL(PlayerPrefs.GetString("mdp"))+"&you="+val+"";precausion=1;}}//score < a 1000 chiffre
 if(precausion==0){ if(PlayerPrefs.GetInt("award")<10000){url1="http://www.ranking-host.example/egame/turbo/award/index.php?compte=00000"+PlayerPrefs.GetInt("award")+"&nomdujoueur="+WWW.EscapeURL(PlayerPrefs.GetString("pseudodujeu"))+"&mdp="+WWW.EscapeURL(PlayerPrefs.GetString("mdp"))+"&you="+val+"";precausion=1;}}//score < a 10000 chiffre
 if(precausion==0){ if(PlayerPrefs.GetInt("award")<100000){url1="http://www.ranking-host.example/egame/turbo/award/index.php?compte=0000"+PlayerPrefs.GetInt("award")+"&nomdujoueur="+WWW.EscapeURL(PlayerPrefs.GetString("pseudodujeu"))+"&mdp="+WWW.EscapeURL(PlayerPrefs.GetString("mdp"))+"&you="+val+"";precausion=1;}}//score < a 100000 chiffre
 if(precausion==0){ if(PlayerPrefs.GetInt("award")<1000000){url1="http://www.ranking-host.example/egame/turbo/award/index.php?compte=000"+PlayerPrefs.GetInt("award")+"&nomdujoueur="+WWW.EscapeURL(PlayerPrefs.GetString("pseudodujeu"))+"&mdp="+WWW.EscapeURL(PlayerPrefs.GetString("mdp"))+"&you="+val+"";precausion=1;}}//score < a 1000000 chiffre
 if(precausion==0){ if(PlayerPrefs.GetInt("award")<10000000){url1="http://www.ranking-host.example/egame/turbo/award/index.php?compte=00"+PlayerPrefs.GetInt("award")+"&nomdujoueur="+WWW.EscapeURL(PlayerPrefs.GetString("pseudodujeu"))+"&mdp="+WWW.EscapeURL(PlayerPrefs.GetString("mdp"))+"&you="+val+"";precausion=1;}}//score < a 10000000 chiffre
 if(precausion==0){ if(PlayerPrefs.GetInt("award")<100000000){url1="http://www.ranking-host.example/egame/turbo/award/index.php?compte=0"+PlayerPrefs.GetInt("award")+"&nomdujoueur="+WWW.EscapeURL(PlayerPrefs.GetString("pseudodujeu"))+"&mdp="+WWW.EscapeURL(PlayerPrefs.GetString("mdp"))+"&you="+val+"";precausion=1;}}//score < a 100000000 chiffre
 if(precausion==0){ if(PlayerPrefs.GetInt("award")<1000000000){url1="http://www.ranking-host.example/egame/turbo/award/index.php?compte="+PlayerPrefs.GetInt("award")+"&nomdujoueur="+WWW.EscapeURL(PlayerPrefs.GetString("pseudodujeu"))+"&mdp="+WWW.EscapeURL(PlayerPrefs.GetString("mdp"))+"&you="+val+"";precausion=1;}}//score < a 1000000000 chiffre

// At exactly 1000000000 (ten digits) the request goes to the bare index with no query values.
if(PlayerPrefs.GetInt("award")==1000000000){url1="http://www.ranking-host.example/egame/turbo/award/index.php";precausion=1;} // score au plafond


// Values above 1000000000, up to the int maximum, get the same bare index address.
if(PlayerPrefs.GetInt("award")>1000000000){url1="http://www.ranking-host.example/egame/turbo/award/index.php";precausion=1;} // securité si valeur trop élevé


//le lien de l'index du score est fini : on envoi le score au serveur

WWW www1 = new WWW(url1);
yield return www1;
// Only the part before "&mdp=" is logged, which keeps the mdp value out of the log. The bare index
// address has no such part, so it is logged whole.
Debug.Log(url1.Split(new string[]{"&mdp="},System.StringSplitOptions.None)[0]);
// The counter is bumped after the request, so the next script that reads it gets a new value.
PlayerPrefs.SetInt("compteincrement",PlayerPrefs.GetInt("compteincrement")+1);

}
 
}
