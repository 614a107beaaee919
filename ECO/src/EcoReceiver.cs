using Android.Content;
using Android.Util;

namespace ECO
{
	/// <summary>
	/// Declared disabled; EcoApp.EnableEcoService turns it on while the signed-in driver is monitored.
	/// </summary>
	[BroadcastReceiver (Enabled = false)]
	public class EcoReceiver : BroadcastReceiver
	{
		public override void OnReceive (Context context, Intent intent)
		{
			Log.Info ("ECO", "EcoReceiver: " + intent.Action);
		}
	}
}
