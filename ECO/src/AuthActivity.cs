/*
 * AuthActivity handles sign-in. The button opens ActivityWeb for a result. On Ok, the returned
 * "code" extra is stored in _code and GetLogin runs. GetLogin checks connectivity, shows a
 * spinner, sends the code to the server's VerifyTrans endpoint and parses the JSON into a
 * LoginResponse. A valid login saves the driver on EcoApp and replaces this screen with
 * MainActivity. An invalid login shows an error. An empty reply or no connection offers a retry
 * that calls GetLogin again with the same _code.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Lib;
using Newtonsoft.Json;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;

namespace ECO
{
	[Activity (Label = "@string/app_name", Icon = null, NoHistory = false, LaunchMode = Android.Content.PM.LaunchMode.SingleInstance, ScreenOrientation=ScreenOrientation.Portrait, Theme="@style/Theme.Splash")]		
	public class AuthActivity : Activity
	{
		Button btLogin;
		string _code;
		ProgressDialog progress;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Auth);

			btLogin = FindViewById<Button> (Resource.Id.login);
			btLogin.SetTypeface (EcoApp.GetFontNormal(this), TypefaceStyle.Normal);
			btLogin.Click += delegate {
				Oauth();
			};
		}

		async Task<string> GetLoginTask ()
		{

			var uri = string.Format ("{0}Login/VerifyTrans/?code={1}",GetString(Resource.String.server), _code);
			var data = await APITask.GetData (uri);
			return data;
		}

		async void GetLogin ()
		{
			if (EcoApp.IS_CONNECTED(this))
			{
			// The spinner is dismissed on every branch below before a dialog or the next screen
			// appears.
			progress = ProgressDialog.Show (this, string.Empty, GetString(Resource.String.loading_msg));
			progress.SetProgressStyle(ProgressDialogStyle.Spinner);
			var response = await GetLoginTask ();
			
			if (!string.IsNullOrEmpty (response)) {
				LoginResponse loginResponse = JsonConvert.DeserializeObject<LoginResponse> (response);
				if (loginResponse.isValid) {
					EcoApp.Driver_Id = loginResponse.DriverData.DRIVER_ID;
					EcoApp.Login = loginResponse.DriverData.NAME;
					// Before LogUser, which stores the new monitor flag that EnableEcoService compares with.
					EcoApp.EnableEcoService(ApplicationContext, loginResponse.DriverData.MONITOR);
					EcoApp.LogUser(EcoApp.Login, EcoApp.Driver_Id, loginResponse.DriverData.MONITOR, this);
					progress.Dismiss ();
					// Finish after starting MainActivity removes this screen, so Back does not
					// return to sign-in.
					this.StartActivity (typeof(MainActivity));
                    this.OverridePendingTransition(Resource.Animation.pull_in_right, Resource.Animation.push_out_left);
					this.Finish();
				} else {
					progress.Dismiss ();
					CustomDialog.CustomAlertDialogInfo (this,GetString(Resource.String.error_msg),GetString(Resource.String.error_code_msg),"OK").Show ();

				}
			} else {
					progress.Dismiss ();
					// This branch also covers a failed request, because GetLoginTask's empty
					// result means no usable reply.
					CustomDialog.CustomAlertDialog (this,GetString(Resource.String.error_msg),GetString(Resource.String.c_error_connect_msg),GetString(Resource.String.no),GetString(Resource.String.yes), () => GetLogin()).Show ();
			}
			}
			else
			{
				// No spinner exists yet on this path, so none is dismissed.
				CustomDialog.CustomAlertDialog (this,GetString(Resource.String.error_msg),GetString(Resource.String.error_connect_msg),GetString(Resource.String.no),GetString(Resource.String.yes), () => GetLogin()).Show ();

			}

		}
			
		protected override void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data)
		{
			base.OnActivityResult (requestCode, resultCode, data);
			System.Console.WriteLine ("Result: " + resultCode.ToString ());
			if (resultCode == Result.Ok) {
				// _code must be set before GetLogin, which reads it while building the request
				// URI.
				_code = data.GetStringExtra ("code");
				GetLogin ();
				System.Console.WriteLine ("Code: " + data.GetStringExtra ("code"));
			} else if (resultCode == Result.Canceled) {
					CustomDialog.CustomAlertDialogInfo (this,GetString(Resource.String.error_msg),"Nie można było zalogować z użyciem TransID","OK").Show ();				
					System.Console.WriteLine ("canceled");
			}
		}

		private void Oauth ()
		{
			var intent = new Intent (this, typeof(ActivityWeb));
			StartActivityForResult (intent, 0);
		}
	}
}
