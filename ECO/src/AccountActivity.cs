/*
 * Sets up a screen with no layout of its own: an action bar with an up arrow, its own icon, and
 * the activity label in upper case in the app's bold typeface. The hardware back key and the up
 * arrow both close it with the same fade transition.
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

namespace ECO
{
	[Activity(Label = "@string/my_account", Theme =  "@style/Theme.Eco")] 

	public class AccountActivity : Activity
	{	 


		protected override void OnCreate(Bundle bundle)
		{ 
			base.OnCreate(bundle); 
			
			ActionBar.SetDisplayHomeAsUpEnabled(true); 
			ActionBar.SetIcon(Resource.Drawable.activity_account_icon);
			
			// The upper-cased title gets a span that draws every character in the bold font.
			// SubSequenceFormatted copies it out as the character sequence that TitleFormatted
			// accepts.
			var s = new SpannableString (this.Title.ToUpper());
			s.SetSpan (new CustomTypefaceSpan ("", EcoApp.GetFontBold (this)), 0, s.Length (), SpanTypes.ExclusiveExclusive);	
			var i = s.SubSequenceFormatted (0, s.Length ());
			ActionBar.TitleFormatted = i;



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
