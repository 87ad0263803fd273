/*
 * Polls the server once per second without end, saving each response text under adresseip and
 * raising the shared compteincrement counter that is sent as the request parameter.
 */
using UnityEngine;
using System.Collections;

public class adresseip : MonoBehaviour {
	public string url="http://www.game-host.example/turbo/adresseip.php";
	// Use this for initialization
	IEnumerator Start () 
	{
		while (true) 
		{
			WWW www1 = new WWW("http://www.game-host.example/turbo/adresseip.php?you="+PlayerPrefs.GetInt("compteincrement")+"");
			yield return www1;
			PlayerPrefs.SetString("adresseip",www1.text);
			www1.Dispose();
			yield return new WaitForSeconds(1);
			PlayerPrefs.SetInt("compteincrement",PlayerPrefs.GetInt("compteincrement")+1);
		}
	}
}
