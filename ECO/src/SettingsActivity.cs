/*
 * Shows the preference screen loaded from the activity_settings XML, with the action bar styled
 * like the other screens. Two preferences have click handlers: tutorial opens TutorialActivity,
 * and logout signs the user out, returns to AuthActivity and closes this screen. Back and up both
 * close it with a fade.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Text;
using Android.Graphics;
using Android.Text.Style;
using Android.Content.PM;
using Android.Preferences;

namespace ECO
{
	[Activity(Label = "@string/settings", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden, ScreenOrientation = ScreenOrientation.Portrait, Theme =  "@style/Theme.Eco")] 

	public class SettingsActivity : PreferenceActivity
	{



		protected override void OnCreate(Bundle bundle)
		{ 
			base.OnCreate(bundle); 
			this.ActionBar.SetDisplayHomeAsUpEnabled(true);
			this.ActionBar.SetIcon(Resource.Drawable.activity_settings_icon);
			var s = new SpannableString (this.Title.ToUpper());
			s.SetSpan (new CustomTypefaceSpan ("", EcoApp.GetFontBold (this)), 0, s.Length (), SpanTypes.ExclusiveExclusive);	
			var i = s.SubSequenceFormatted (0, s.Length ());
			this.ActionBar.TitleFormatted = i;
			this.AddPreferencesFromResource(Resource.Xml.activity_settings);
			
			// These keys must match entries in activity_settings. The lookup works only after
			// AddPreferencesFromResource has added them.
			var tutorial = this.FindPreference ("tutorial");
			tutorial.PreferenceClick += TutorialClick;

			var logout = this.FindPreference ("logout");
			logout.PreferenceClick += LogoutClick;
         }

		private void LogoutClick(object sender, Preference.PreferenceClickEventArgs e){
			// The user is logged out before AuthActivity starts. ClearTop removes any activities
			// above an existing AuthActivity in the task, and the broadcast goes out before this
			// screen finishes.
			EcoApp.LogOutUser (this);
			Intent intent = new Intent(this.BaseContext, typeof(AuthActivity));
			intent.AddFlags(ActivityFlags.ClearTop);
			this.StartActivity(intent);
			OverridePendingTransition(Resource.Animation.slide_in_right,Resource.Animation.slide_out_left);
			this.SendBroadcast(new Intent("pl.ecologic.FINISH_ALL_ACTIVITIES_ACTIVITY_ACTION"));
			this.Finish();
			 
		}
		/// <summary>
		/// Opens the tutorial on top of settings with the forward slide transition.
		/// </summary>
		private void TutorialClick(object sender, Preference.PreferenceClickEventArgs e){
			this.StartActivity(typeof(TutorialActivity));
			OverridePendingTransition(Resource.Animation.slide_in_right,Resource.Animation.slide_out_left);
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
					this.OverridePendingTransition(Resource.Animation.fadein,Resource.Animation.fadeout); 
					return true;
			}
			return base.OnOptionsItemSelected(item);
		}
	}


}
