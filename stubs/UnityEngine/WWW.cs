// Stand-in for the engine's WWW: fetches its URL over HTTP with HttpClient, which honours the
// http_proxy setting. The fetch is done when the object is made; a failed fetch leaves text empty.
using System;
using System.Net.Http;

namespace UnityEngine
{
	public class WWW
	{
		public string text { get; }

		public WWW(string url)
		{
			try
			{
				using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
				using (HttpResponseMessage response = client.GetAsync(url).Result)
					text = response.IsSuccessStatusCode ? response.Content.ReadAsStringAsync().Result : "";
			}
			catch (Exception)
			{
				text = "";
			}
		}
	}
}
