/*
 * TutorialActivity shows a static tutorial made of ten text views. Each view is filled from its
 * own string resource, parsed as HTML so markup in the strings renders as styled text. The action
 * bar hides its home icon but keeps the up arrow. The title is shown uppercased in the app's bold
 * font. Leaving by Back or by the up arrow plays the same left-slide animation pair, so exit
 * matches the forward slide used elsewhere.
 */
using System;

using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Text.Style;
using Android.Text;
using Android.Widget;
using Android.Graphics;
using Java.Lang;
using Android.Content.PM;

namespace ECO
{
	[Activity(Label = "Tutorial", ScreenOrientation=ScreenOrientation.Portrait, Theme="@style/Theme.Eco")]			
	public class TutorialActivity : Activity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.tutorial);
			ActionBar.SetDisplayHomeAsUpEnabled(true);
			// The icon is set to Gone and also given width 0, so it takes no room beside the up
			// arrow.
			ImageView home = (ImageView) FindViewById(Android.Resource.Id.Home);
			home.Visibility = ViewStates.Gone;
			home.LayoutParameters.Width = 0;

			SpannableString s = new SpannableString(Title.ToUpper());
			// The span covers the whole title, from 0 to Length. ExclusiveExclusive means text
			// inserted at either edge would not take the font.
			s.SetSpan (new CustomTypefaceSpan("", EcoApp.GetFontBold(this)), 0, s.Length (),
			          SpanTypes.ExclusiveExclusive);
			// Taking the full range as a formatted subsequence gives an ICharSequence that keeps
			// the span, which TitleFormatted needs.
			ICharSequence t = s.SubSequenceFormatted(0, s.Length());
			ActionBar.TitleFormatted = t;


			TextView textView = this.FindViewById<TextView> (Resource.Id.textView1);
			TextView textView2 = this.FindViewById<TextView> (Resource.Id.textView2);
			TextView textView3 = this.FindViewById<TextView> (Resource.Id.textView3);
			TextView textView4 = this.FindViewById<TextView> (Resource.Id.textView4);
			TextView textView5 = this.FindViewById<TextView> (Resource.Id.textView5);
			TextView textView6 = this.FindViewById<TextView> (Resource.Id.textView6);
			TextView textView7 = this.FindViewById<TextView> (Resource.Id.textView7);
			TextView textView8 = this.FindViewById<TextView> (Resource.Id.textView8);
			TextView textView9 = this.FindViewById<TextView> (Resource.Id.textView9);
			TextView textView10 = this.FindViewById<TextView> (Resource.Id.textView10);

			// The pairs line up by number: textView1 through textView10 take txt_tutorial_msg_1
			// through txt_tutorial_msg_10. A new section needs both a view id and a string.
			textView.TextFormatted = Html.FromHtml (GetString (Resource.String.txt_tutorial_msg_1));
			textView2.TextFormatted = Html.FromHtml (GetString (Resource.String.txt_tutorial_msg_2));
			textView3.TextFormatted = Html.FromHtml (GetString (Resource.String.txt_tutorial_msg_3));
			textView4.TextFormatted = Html.FromHtml (GetString (Resource.String.txt_tutorial_msg_4));
			textView5.TextFormatted = Html.FromHtml (GetString (Resource.String.txt_tutorial_msg_5));
			textView6.TextFormatted = Html.FromHtml (GetString (Resource.String.txt_tutorial_msg_6));
			textView7.TextFormatted = Html.FromHtml (GetString (Resource.String.txt_tutorial_msg_7));
			textView8.TextFormatted = Html.FromHtml (GetString (Resource.String.txt_tutorial_msg_8));
			textView9.TextFormatted = Html.FromHtml (GetString (Resource.String.txt_tutorial_msg_9));
			textView10.TextFormatted = Html.FromHtml (GetString (Resource.String.txt_tutorial_msg_10));
		}

		public override void OnBackPressed ()
		{
			base.OnBackPressed ();
			// OverridePendingTransition runs after base.OnBackPressed has started finishing, so it
			// replaces the default exit animation.
			OverridePendingTransition(Resource.Animation.pull_in_left, Resource.Animation.push_out_right);
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			int id = item.ItemId;
			switch (id)
			{
			// The up arrow has the id Android.Resource.Id.Home. Returning true marks the tap as
			// handled, and other items fall through to the base handler.
			case Android.Resource.Id.Home:
				Finish ();
				OverridePendingTransition(Resource.Animation.pull_in_left, Resource.Animation.push_out_right);
				return true;            
			}
			return base.OnOptionsItemSelected (item);
		}
	}
}
