// Stand-in for the engine's WWW: fetches its URL over HTTP with HttpClient, which honours the
// http_proxy setting. The fetch is done when the object is made; a failed fetch leaves text empty
// and says why in error, which is null after a fetch that worked.
using System;
using System.Net.Http;

namespace UnityEngine
{
	public class WWW : IDisposable
	{
		public string text { get; }
		public string error { get; }

		public WWW(string url)
		{
			try
			{
				using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
				using (HttpResponseMessage response = client.GetAsync(url).Result)
					if (response.IsSuccessStatusCode) text = response.Content.ReadAsStringAsync().Result;
					else { text = ""; error = (int)response.StatusCode + " " + response.ReasonPhrase; }
			}
			catch (Exception e)
			{
				text = "";
				error = e.GetBaseException().Message;
			}
		}

		/// <summary>Escapes a value for a URL's query.</summary>
		public static string EscapeURL(string s) => Uri.EscapeDataString(s);

		/// <summary>The fetch holds nothing once done, so there is nothing to free.</summary>
		public void Dispose() { }
	}
}
