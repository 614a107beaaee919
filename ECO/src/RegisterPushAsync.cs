/*
 * Runs push registration off the UI thread through an AsyncTask.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Newtonsoft.Json;
using Android.Widget;
using System.Net.Http;
using Android.Runtime;
using Android.Media;

namespace ECO
{		
	public class RegisterPushAsync : AsyncTask
	{			
		Context _context;
		
		public RegisterPushAsync (Context context)
		{
			_context = context;
		}
		
		protected override void OnPreExecute ()
		{
			base.OnPreExecute ();
		}
		
		/// <summary>
		/// Registers with the shared sender ids. The result is always true whatever the
		/// registration does, and OnPostExecute only passes it to the base.
		/// </summary>
		protected override Java.Lang.Object DoInBackground (params Java.Lang.Object[] @params)
		{		
			PushClient.Register (_context, PushHandlerBroadcastReceiver.SENDER_IDS);			
			return true;
		}
	
		protected override void OnPostExecute (Java.Lang.Object result)
		{
			base.OnPostExecute (result);
		}			
	}
}
