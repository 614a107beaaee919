/*
 * Implements the ViewPager page-change callbacks with all three handlers empty, so a pager given
 * this listener reacts to nothing. The constructor only stores the context.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Java.Lang;
using System;
using Android.Preferences;

namespace ECO
{
	public class MyPageChangeListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
	{
		private Context _context;
		public MyPageChangeListener(Context context)
		{
			this._context = context;
		}
		
		public void OnPageScrollStateChanged(int p0)
		{
		}
		
		public void OnPageScrolled(int p0, float p1, int p2)
		{
		}
		
		public void OnPageSelected(int position)
		{
		}
	}

}
