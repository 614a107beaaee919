/*
 * Backs the home screen's view pager and builds the app's styled alert dialogs. HomeAdapter serves
 * a fixed list of fragments by position and takes each page title from EcoApp.MainCategories,
 * upper-cased and set in the bold font. Each CustomDialog factory inflates a dialog layout,
 * applies the bold and normal fonts, fills in the texts and wires the buttons. Every button
 * dismisses the dialog first and then runs its callback, if it has one. The factories return the
 * dialog unshown, and the caller calls Show, as MapActivity does.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Locations;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Text;
using Android.Views;
using Android.Widget;

namespace ECO
{
	public class HomeAdapter : FragmentPagerAdapter
	{
		/// <summary>
		/// Pages in display order. GetItem and Count read this list directly, so the list passed in
		/// is the one used, and an index outside it throws.
		/// </summary>
		List<Android.Support.V4.App.Fragment> fragments;
		
		/// <summary>
		/// Used only to look up the category names and fonts for the titles.
		/// </summary>
		Context _context;
		
		public HomeAdapter (Context context, FragmentManager fm, List<Android.Support.V4.App.Fragment> frags) : base (fm)
		{
			fragments = frags;
			_context = context;
		}
	
		public override Android.Support.V4.App.Fragment GetItem (int position)
		{
			return fragments [position];
		}
		
		public override int Count {
			get { return fragments.Count; }
		}
		
		public override Java.Lang.ICharSequence GetPageTitleFormatted (int p0)
		{
			// The position wraps over the categories. With three categories, page 4 gives 4 % 3 =
			// 1, the second category. There must be at least one category, or the modulo divides
			// by zero.
			var v = EcoApp.MainCategories (_context) [p0 % EcoApp.MainCategories (_context).Length].ToUpper ();
			
			var sb = new SpannableString (v);
			// The span covers the whole title, from index 0 to its length. ExclusiveExclusive
			// keeps text added at either end outside the span.
			sb.SetSpan (new CustomTypefaceSpanWhite (string.Empty, EcoApp.GetFontBold (_context)), 0, sb.Length (), SpanTypes.ExclusiveExclusive);
			// Turns the spanned string into the ICharSequence the pager expects, keeping the span.
			var title = sb.SubSequenceFormatted (0, sb.Length ());
			
			return title;
		}
	
		/// <summary>
		/// Gives the same text as the pager title, as a plain string without the font span.
		/// </summary>
		public string GetTitle (int position)
		{
			return EcoApp.MainCategories (_context) [position % EcoApp.MainCategories (_context).Length].ToUpper ();
		}
	}
	
	public class CustomDialog
	{
		public CustomDialog ()
		{
		}

		/// <summary>
		/// The left button only dismisses. The right button dismisses and then runs rightBt, which
		/// must not be null. Closing with the back key runs neither.
		/// </summary>
		public static Android.App.AlertDialog CustomAlertDialog (Context _context, string title, string content, string leftBtTitle, string rightBtTitle, Action rightBt)
		{
			var builder = new Android.App.AlertDialog.Builder (_context);
			var view = Android.Views.LayoutInflater.From (_context).Inflate (Resource.Layout.CustomAlertDialog, null);
			var tvTitle = view.FindViewById<TextView> (Resource.Id.textViewTit);
			var tvContent = view.FindViewById<TextView> (Resource.Id.textViewCont);
			tvTitle.SetTypeface (EcoApp.GetFontBold (_context), TypefaceStyle.Normal);
			tvContent.SetTypeface (EcoApp.GetFontNormal (_context), TypefaceStyle.Normal);
			tvTitle.Text = title;
			tvContent.Text = content;
			builder.SetView (view);
			var _dial = builder.Create ();
			var tbLeft = view.FindViewById<Button> (Resource.Id.buttonLeft);
			var tbRight = view.FindViewById<Button> (Resource.Id.buttonRight);
			tbLeft.SetTypeface (EcoApp.GetFontBold (_context), TypefaceStyle.Normal);
			tbRight.SetTypeface (EcoApp.GetFontBold (_context), TypefaceStyle.Normal);
			tbLeft.Text = leftBtTitle;
			tbRight.Text = rightBtTitle;
			tbLeft.Click += (object sender, EventArgs e) => {
				// Dismissing first lets a callback open a new dialog, such as MapActivity's retry,
				// which may show this dialog again.
				_dial.Dismiss ();
				return;
			};
			tbRight.Click += (object sender, EventArgs e) => {
				_dial.Dismiss ();
				rightBt ();
				return;
			};
			return _dial;
		}
		
		/// <summary>
		/// Same as CustomAlertDialog, except the left button also runs leftBt after dismissing.
		/// Both actions must be non-null, and closing with the back key runs neither.
		/// </summary>
		public static Android.App.AlertDialog CustomAlertDialogWithClose (Context _context, string title, string content, string leftBtTitle, string rightBtTitle, Action rightBt, Action leftBt)
		{
			var builder = new Android.App.AlertDialog.Builder (_context);
			var view = Android.Views.LayoutInflater.From (_context).Inflate (Resource.Layout.CustomAlertDialog, null);
			var tvTitle = view.FindViewById<TextView> (Resource.Id.textViewTit);
			var tvContent = view.FindViewById<TextView> (Resource.Id.textViewCont);
			tvTitle.SetTypeface (EcoApp.GetFontBold (_context), TypefaceStyle.Normal);
			tvContent.SetTypeface (EcoApp.GetFontNormal (_context), TypefaceStyle.Normal);
			tvTitle.Text = title;
			tvContent.Text = content;
			builder.SetView (view);
			var _dial = builder.Create ();
			var tbLeft = view.FindViewById<Button> (Resource.Id.buttonLeft);
			var tbRight = view.FindViewById<Button> (Resource.Id.buttonRight);
			tbLeft.SetTypeface (EcoApp.GetFontBold (_context), TypefaceStyle.Normal);
			tbRight.SetTypeface (EcoApp.GetFontBold (_context), TypefaceStyle.Normal);
			tbLeft.Text = leftBtTitle;
			tbRight.Text = rightBtTitle;
			tbLeft.Click += (object sender, EventArgs e) => {
				_dial.Dismiss ();
				leftBt ();
				return;
			};
			tbRight.Click += (object sender, EventArgs e) => {
				_dial.Dismiss ();
				rightBt ();
				return;
			};
			return _dial;
		}
		
		
		/// <summary>
		/// Single-button variant on its own layout. The button only dismisses, so no action is run.
		/// </summary>
		public static Android.App.AlertDialog CustomAlertDialogInfo (Context _context, string title, string content, string leftBtTitle)
		{
			var builder = new Android.App.AlertDialog.Builder (_context);
			var view = Android.Views.LayoutInflater.From (_context).Inflate (Resource.Layout.CustomAlertDialogInfo, null);
			var tvTitle = view.FindViewById<TextView> (Resource.Id.textViewTit);
			var tvContent = view.FindViewById<TextView> (Resource.Id.textViewCont);
			tvTitle.SetTypeface (EcoApp.GetFontBold (_context), TypefaceStyle.Normal);
			tvContent.SetTypeface (EcoApp.GetFontNormal (_context), TypefaceStyle.Normal);
			tvTitle.Text = title;
			tvContent.Text = content;
			builder.SetView (view);
			var _dial = builder.Create ();
			var tbLeft = view.FindViewById<Button> (Resource.Id.buttonLeft);
			tbLeft.SetTypeface (EcoApp.GetFontBold (_context), TypefaceStyle.Normal);
			tbLeft.Text = leftBtTitle;
			tbLeft.Click += (object sender, EventArgs e) => {
				_dial.Dismiss ();
				return;
			};
			return _dial;
		}
		
		
		/// <summary>
		/// Text-entry variant with no message text. The right button passes the EditText's text at
		/// click time to rightBt, empty if nothing was typed. The left button runs leftBt.
		/// </summary>
		public static Android.App.AlertDialog CustomAlertDialogInput (Context _context, string title, string leftBtTitle, string rightBtTitle, Action<string> rightBt, Action leftBt)
		{
			var builder = new Android.App.AlertDialog.Builder (_context);
			var view = Android.Views.LayoutInflater.From (_context).Inflate (Resource.Layout.CustomAlertDialogInput, null);
			var tvTitle = view.FindViewById<TextView> (Resource.Id.textViewTit);
			var tbContent = view.FindViewById<EditText> (Resource.Id.editTextCont);
			tvTitle.SetTypeface (EcoApp.GetFontBold (_context), TypefaceStyle.Normal);
			tbContent.SetTypeface (EcoApp.GetFontNormal (_context), TypefaceStyle.Normal);
			tvTitle.Text = title;
			builder.SetView (view);
			var _dial = builder.Create ();
			var tbLeft = view.FindViewById<Button> (Resource.Id.buttonLeft);
			var tbRight = view.FindViewById<Button> (Resource.Id.buttonRight);
			tbLeft.SetTypeface (EcoApp.GetFontBold (_context), TypefaceStyle.Normal);
			tbRight.SetTypeface (EcoApp.GetFontBold (_context), TypefaceStyle.Normal);
			tbLeft.Text = leftBtTitle;
			tbRight.Text = rightBtTitle;
			tbLeft.Click += (object sender, EventArgs e) => {
				_dial.Dismiss ();
				leftBt ();
				return;
			};
			tbRight.Click += (object sender, EventArgs e) => {
				_dial.Dismiss ();
				rightBt (tbContent.Text);
				return;
			};
			return _dial;
		}
	}
}
