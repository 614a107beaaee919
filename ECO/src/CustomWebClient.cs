/*
 * WebClient subclass that gives every request it creates a 1000 millisecond timeout.
 */
using System;
using System.Net;

namespace ECO
{
	public class CustomWebClient : WebClient
	{
		public CustomWebClient ()
		{
		}

		protected override WebRequest GetWebRequest(Uri uri)
		{
			WebRequest w = base.GetWebRequest(uri);
			w.Timeout = 1000;
			return w;
		}


	}
}
