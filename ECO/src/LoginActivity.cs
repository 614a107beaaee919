/*
 * Shows a login screen where the user picks a driver from a spinner filled with data downloaded
 * from the server, or skips straight to the main screen when EcoApp.CheckLogin reports a stored
 * login. OnCreate wires the spinner and the button, then calls DownloadDrivers, which checks
 * connectivity, fetches JSON through DownloadDriversTask and binds it to a SpinnerAdapterDrivers.
 * Each spinner selection writes the driver id and login to EcoApp and to shared preferences. The
 * login button stays invisible until the list arrives and then opens MainActivity. When the
 * download returns nothing or there is no network, a dialog is shown with DownloadDrivers passed
 * as its callback.
 */
using System;
using System.Timers;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Newtonsoft.Json;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Net.Http;
using Android.Database;
using System.Threading.Tasks;



namespace ECO
{
	[Activity (Label = "@string/app_name", MainLauncher = false, NoHistory = true, ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges=Android.Content.PM.ConfigChanges.Orientation|Android.Content.PM.ConfigChanges.Locale, Icon=null,Theme="@style/Theme.Eco.Login")]			
	public class LoginActivity : Activity
	{
		private SpinnerAdapterDrivers ad;
		private int driver_id;
		private string login;
		private Spinner spinner;
		private Button btLogin;
		private Android.App.ProgressDialog progress;





		protected override void OnRestart ()
		{
			base.OnRestart ();
		}

		protected override void OnPause ()
		{
			base.OnPause ();
		}

		/// <summary>
		/// Any exception is swallowed and null is returned, so callers only need the IsNullOrEmpty
		/// check to detect failure.
		/// </summary>
		private async Task<string> DownloadDriversTask ()
		{
			
			string response=null;
			try {
				var url = string.Format ("{0}/Data/Drivers", GetString (Resource.String.url));
				using (var client = new HttpClient ()) {
					response = await client.GetStringAsync (url);
				}

			} catch (Exception) {
			}

			return response;
		}

		/// <summary>
		/// Both error dialogs are given this same method as their callback, so running it again
		/// shows a fresh progress dialog and repeats the whole check-and-download sequence.
		/// </summary>
		private async void DownloadDrivers ()
		{
			if (EcoApp.IS_CONNECTED (this)) {
				progress = ProgressDialog.Show (this, string.Empty, GetString (Resource.String.loading));
				progress.SetProgressStyle (ProgressDialogStyle.Spinner);
				var json_data = await DownloadDriversTask ();
				if (!string.IsNullOrEmpty (json_data)) {
					RunOnUiThread (() => {
						// Only a null or empty response leads to the error dialog; a non-empty
						// body is handed straight to the deserializer here.
						var list = JsonConvert.DeserializeObject<List<SpinnerAdapterDrivers.driver>> (json_data);
						ad = new SpinnerAdapterDrivers (list, this);
						spinner.Adapter = ad;
						// Revealing the button only after a list is bound means this screen's
						// button can open MainActivity only once the spinner has drivers.
						btLogin.Visibility = ViewStates.Visible;
						progress.Dismiss ();
					});	
				} else {
					RunOnUiThread (() => {
						progress.Dismiss ();
						var dialog = CustomDialog.CustomAlertDialog (this, GetString (Resource.String.invalid_json_format_title), GetString (Resource.String.invalid_json_format), GetString (Resource.String.ok), GetString (Resource.String.cancel), DownloadDrivers);
						dialog.Show ();	
					});
				}
			} else {
				RunOnUiThread (() => {
					var dialog = CustomDialog.CustomAlertDialog (this, GetString (Resource.String.network), GetString (Resource.String.no_conenction), GetString (Resource.String.ok), GetString (Resource.String.cancel), DownloadDrivers);
					dialog.Show ();	
				});
			}

		}



		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			// With a stored login, no layout is set and no download starts. NoHistory in the
			// attribute keeps this screen out of the back stack.
			if (EcoApp.CheckLogin (this)) {
				StartActivity (typeof(MainActivity));
			} else {
				SetContentView (Resource.Layout.Login);
				spinner = FindViewById<Spinner> (Resource.Id.sprLogin);
				// The handler reads the ad field, so it depends on DownloadDrivers having bound
				// the adapter before any selection is made.
				spinner.ItemSelected += (sender, e) => {			
					driver_id = ad.GetSelected (e.Position).id;
					login = ad.GetSelected (e.Position).login;
					EcoApp.Driver_Id = driver_id;
					EcoApp.Login = login;	
					// Commit writes the preferences synchronously, so the chosen driver is saved
					// before the handler returns.
					EcoApp.GetPrefer (this).Edit ().PutInt (EcoApp.PREFS_DRIVER_ID, driver_id).PutString (EcoApp.PREFS_LOGIN, login).Commit ();
				};
				btLogin = FindViewById<Button> (Resource.Id.btLogin);
				btLogin.SetTypeface (EcoApp.GetFontNormal (this), Android.Graphics.TypefaceStyle.Normal);
				btLogin.Visibility = ViewStates.Invisible;
				btLogin.Click += delegate
				{					
					StartActivity (typeof(MainActivity));
				};
				DownloadDrivers ();						
			}
		}



	}
}
