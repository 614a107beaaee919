using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace ECO
{
	/// <summary>
	/// Requests to the ECO web service. GetData returns null on any failure, so callers treat null or
	/// empty as "no data"; the posts never throw and give back a non-success response instead.
	/// </summary>
	public static class APITask
	{
		public static async Task<string> GetData (string url)
		{
			string response = null;
			try {
				using (var client = new HttpClient ()) {
					response = await client.GetStringAsync (url);
				}
			} catch (Exception) {
			}
			return response;
		}

		public static async Task<HttpResponseMessage> PostJson (string url, string json)
		{
			return await Post (url, new StringContent (json, Encoding.UTF8, "application/json"));
		}

		public static async Task<HttpResponseMessage> PostParams (string url, List<KeyValuePair<string, string>> postData)
		{
			return await Post (url, new FormUrlEncodedContent (postData));
		}

		static async Task<HttpResponseMessage> Post (string url, HttpContent content)
		{
			try {
				using (var client = new HttpClient ()) {
					return await client.PostAsync (url, content);
				}
			} catch (Exception) {
				return new HttpResponseMessage (HttpStatusCode.ServiceUnavailable);
			}
		}
	}
}
