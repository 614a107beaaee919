/*
 * Declares an empty support-library fragment whose only override passes creation straight to the
 * base class, so it adds no view or state of its own.
 */
using Android.Runtime;
using Android.Graphics;
using Android.Support.V4.App;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Android.Media;
using Android.Content;
using Android.Provider;
using Android.Views.Animations;
using Android.Graphics;


namespace ECO
{
		public class BlankFragment : Android.Support.V4.App.Fragment
		{
		public override void OnCreate (Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
	}
	
	}
}
