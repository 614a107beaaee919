/*
 * The launcher screen calls EcoApp.EnableEcoService with false. It then picks MainActivity when
 * CheckLogin succeeds, or AuthActivity otherwise, and starts it after 2000 ms before finishing.
 * The target is chosen before the delay, and NoHistory keeps this screen off the back stack.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using Android.OS;
using Android.Content.PM;

namespace ECO
{
	[Activity (Label = "@string/app_name", MainLauncher = true, Icon = null, NoHistory = true, ScreenOrientation=ScreenOrientation.Portrait, Theme="@style/Theme.Splash")]			
	public class SplashActivity : Activity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			EcoApp.EnableEcoService (this.ApplicationContext, false);

			Intent intent;
			if (EcoApp.CheckLogin (this)) {
				intent = new Intent (this, typeof(MainActivity));
			} else {
				intent = new Intent (this, typeof(AuthActivity));
			}

			Handler handler = new Handler ();
			handler.PostDelayed (() => {
				StartActivity (intent); 
				Finish();},2000);
		}
	}
}
