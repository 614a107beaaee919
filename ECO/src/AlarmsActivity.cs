/*
 * Shows the current driver's alarms in a list, fetched as JSON from the web service when the
 * screen is created. GetAlarms checks connectivity and shows a modal spinner while GetAlarmsTask
 * downloads. It then fills AlarmsAdapter and switches between the list and the empty-state text.
 * On an empty reply or no connection, it opens a dialog that can run GetAlarms again or leave
 * through CloseWindow.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Content.PM;
using Newtonsoft.Json;
using System.Threading.Tasks;
using Android.Preferences;
using Android.Media;
using Android.Support.V4.App;


namespace ECO
{
	[Activity(Label = "@string/alarms", ScreenOrientation = ScreenOrientation.Portrait, Theme =  "@style/Theme.Eco")] 

	public class AlarmsActivity : Activity
	{	

		private ListView list;
		private AlarmsAdapter adapter;
		private ProgressDialog progress;
		private TextView no_alarms;

		protected override void OnCreate(Bundle bundle)
		{ 
			base.OnCreate(bundle); 
			// Window features have to be requested before SetContentView, which is why this comes
			// first.
			this.RequestWindowFeature (WindowFeatures.IndeterminateProgress);
			this.SetContentView(Resource.Layout.activity_alarms);
			
			ActionBar.SetDisplayHomeAsUpEnabled(true); 
			ActionBar.SetIcon(Resource.Drawable.activity_alarms_icon);
			ActionBar.SetHomeButtonEnabled(true);
			
			var s = new SpannableString (this.Title.ToUpper());
			s.SetSpan (new CustomTypefaceSpan ("", EcoApp.GetFontBold (this)), 0, s.Length (), SpanTypes.ExclusiveExclusive);	
			var i = s.SubSequenceFormatted (0, s.Length ());
			ActionBar.TitleFormatted = i;

			list = FindViewById<ListView>(Resource.Id.alarms_list);
			no_alarms = FindViewById<TextView>(Resource.Id.no_alarms);
			no_alarms.SetTypeface(EcoApp.GetFontBold(this), TypefaceStyle.Normal);
			

			adapter = new AlarmsAdapter(this);
			list.DividerHeight = 0;
			list.Adapter = adapter;

			GetAlarms();
		}

		private async Task<string> GetAlarmsTask() {
			// With driver id 42, the request goes to the weburl resource followed by
			// /Data/Alarms?DriverId=42. The caller treats a null or empty string as a failed
			// download.
			var url = string.Format("{0}/Data/Alarms?DriverId={1}"
				,GetString(Resource.String.weburl)
				,EcoApp.GetDriverId (this.ApplicationContext));

			return await APITask.GetData(url);
		}
		
		
		/// <summary>
		/// This is async void, so callers cannot await it. The error dialogs take it back as their
		/// retry action, so each retry repeats the connectivity check, the fetch and the display.
		/// </summary>
		private async void GetAlarms()
		{
			if (EcoApp.IS_CONNECTED(this))
			{
				progress = ProgressDialog.Show(this, string.Empty, GetString(Resource.String.collecting_pirate_treasure_data)); 
				progress.SetProgressStyle(ProgressDialogStyle.Spinner);
				var json_data = await GetAlarmsTask ();

				if(!string.IsNullOrEmpty(json_data)) {
					RunOnUiThread(() => { 
						var Alarms = JsonConvert.DeserializeObject<List<AlarmItem>>(json_data); 
						this.adapter.insert(Alarms);	
						// An empty JSON array still counts as a successful download. The list is
						// hidden but keeps its space (Invisible), and the no-alarms text is shown
						// instead.
						if(Alarms.Count > 0) {
							list.Visibility = ViewStates.Visible;
							no_alarms.Visibility = ViewStates.Gone;
						} else {
							list.Visibility = ViewStates.Invisible;
							no_alarms.Visibility = ViewStates.Visible; 
						}
						progress.Dismiss();
					});
				} else {
					RunOnUiThread(() => { 
							// The spinner dialog is dismissed before the error dialog appears. The
							// no-connection branch below never opened one, so it has nothing to
							// dismiss.
							progress.Dismiss();
							CustomDialog.CustomAlertDialogWithClose( this, GetString(Resource.String.error), GetString(Resource.String.message_download_error), GetString(Resource.String.cancel), GetString(Resource.String.retry), GetAlarms, CloseWindow).Show();
						}
					);
				}
			} 
			else 
			{
				RunOnUiThread(() => { 
					CustomDialog.CustomAlertDialogWithClose(this, GetString(Resource.String.error), GetString(Resource.String.messaage_download_error_internet), GetString(Resource.String.cancel),GetString(Resource.String.retry), GetAlarms, CloseWindow).Show();
				}
			);
		}
			
		}

		/// <summary>
		/// Closes the screen with the same fade as the other exits. It is passed to both error
		/// dialogs as their close action.
		/// </summary>
		public void CloseWindow(){
			this.Finish();
			OverridePendingTransition(Resource.Animation.fadein,Resource.Animation.fadeout); 
		}

		public override void OnBackPressed()
		{
			base.OnBackPressed();
			OverridePendingTransition(Resource.Animation.fadein,Resource.Animation.fadeout); 
		}



		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId) 
			{
				case global::Android.Resource.Id.Home:
					this.Finish();
					OverridePendingTransition(Resource.Animation.fadein,Resource.Animation.fadeout); 
					return true;
			}
			return base.OnOptionsItemSelected(item);
		}
	}

}
