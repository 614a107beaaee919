using System;
using System.Collections.Generic;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Content;

namespace ECO
{
	/// <summary>
	/// Pager adapter serving a fixed, caller-owned list of fragments.
	/// </summary>
	public class HomeAdapter : FragmentStatePagerAdapter
		
	{
		private Context _context;
		private List<Android.Support.V4.App.Fragment> _fragments;
		
		public HomeAdapter(Android.Content.Context context, Android.Support.V4.App.FragmentManager fm, List<Android.Support.V4.App.Fragment> fragments) : base (fm)
		{
			
			this._context = context;
			this._fragments = fragments;
		}
		
		public override int Count
		{
			get { return this._fragments.Count; }
		}
		
		public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
		{
			// Every tab gets the same title, the upper-cased app name, whatever its position.
			return new Java.Lang.String(this._context.GetString(Resource.String.app_name).ToUpper());
		}
		
		public override Android.Support.V4.App.Fragment GetItem(int position)
		{	
			// Returns the prebuilt instance; position must be below Count or the list indexer
			// throws.
			return _fragments [position];
			
		}
		
	}
}
