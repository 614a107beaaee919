/*
 * Entry router with no screen of its own: on creation it starts LoginActivity or MainActivity,
 * depending on EcoApp.CheckLogin.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Preferences;

namespace ECO
{
	[Activity (Label = "@string/app_name", ScreenOrientation=ScreenOrientation.Portrait, ConfigurationChanges=(global::Android.Content.PM.ConfigChanges.Locale | global::Android.Content.PM.ConfigChanges.Orientation), NoHistory=true, MainLauncher = false, Theme="@style/Theme.Eco.Login")]			
	public class HomeActivity : Activity
	{

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			
			// NoHistory drops this activity once the next one opens, so pressing back never lands
			// on this blank router.
			if (!EcoApp.CheckLogin(this))
			{
				StartActivity (typeof(LoginActivity));  
				return;
			}
			else
			{
				StartActivity (typeof(MainActivity));  
				return;
			}



		}



	}
}
