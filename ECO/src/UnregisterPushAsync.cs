/*
 * UnregisterPushAsync runs PushClient.UnRegister with the stored context on an AsyncTask
 * background thread, off the UI thread. The returned true becomes a Java object, and the pre and
 * post steps only call the base.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;

namespace ECO
{
	public class UnregisterPushAsync : AsyncTask
	{
		Context _context;
		public UnregisterPushAsync(Context context)
		{
			_context = context;
		}

		protected override void OnPreExecute ()
		{
			base.OnPreExecute ();
		}

		protected override Java.Lang.Object DoInBackground (params Java.Lang.Object[] @params)
		{
			PushClient.UnRegister (_context);
			return true;
		}

		protected override void OnPostExecute (Java.Lang.Object result)
		{
			base.OnPostExecute (result);
		}
	}
}
