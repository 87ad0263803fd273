/*
 * On Awake, makes a blocking web request to check connectivity and stores 1 or 0 under connection.
 * The request carries the saved counter as a query value. It counts as online only when the marker
 * text appears within the first 80 characters returned.
 */
using UnityEngine;
using System.Net;
using System.IO;

public class internetcone : MonoBehaviour {

	int compteur ;
	void Awake () {

		compteur = PlayerPrefs.GetInt ("compteincrement");
		string htmlText = GetHtmlFromUri("http://google.com?sdffdd=" + compteur + "");
		
		if (htmlText == "") 
		{
			PlayerPrefs.SetInt ("connection", 0);
		}
		else if (!htmlText.Contains("schema.org/WebPage"))
		{
			PlayerPrefs.SetInt ("connection", 0);
		}
		else
		{
			PlayerPrefs.SetInt ("connection", 1);
		}
		
	}
	
	/// <summary>
	/// Returns the first 80 characters of a 2xx response body. It returns an empty string for other
	/// statuses or on any exception. Slots that Read leaves unfilled stay as null characters.
	/// </summary>
	public string GetHtmlFromUri(string resource) {
		string html = string.Empty;
		HttpWebRequest req = (HttpWebRequest)WebRequest.Create(resource);
		try {
			using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse()) 
			{
				bool isSuccess = (int)resp.StatusCode < 299 && (int)resp.StatusCode >= 200;
				if (isSuccess) 
				{
					using (StreamReader reader = new StreamReader(resp.GetResponseStream())) 
					{
						//We are limiting the array to 80 so we don't have
						//to parse the entire html document
						char[] cs = new char[80];
						reader.Read(cs, 0, cs.Length);
						foreach(char ch in cs)
						{
							html +=ch;
						}
					}
				}
			}
		} catch {
			
			return "";
		}
		return html;
	}


}
