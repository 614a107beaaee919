using System;
using Android.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;
using DK.Fenrimex.Droid.ViewPagerIndicator.Validate;
using SlidingMenuSharp;

namespace DK.Fenrimex.Droid.ViewPagerIndicator
{
	/// <summary>
	/// A row of tabs, one per page of a ViewPager, titled by the pager's adapter. Tapping a tab shows its
	/// page. With a sliding menu set, the menu can be swiped open over the first page only, so swipes on
	/// the other pages turn pages.
	/// </summary>
	public class TabPageIndicator : HorizontalScrollView, ViewPager.IOnPageChangeListener
	{
		private readonly LinearLayout tabLayout;
		private ViewPager viewPager;
		private int selectedTabIndex;

		public TabPageIndicator (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			tabLayout = new LinearLayout (context);
			AddView (tabLayout, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent));
		}

		public SlidingMenu _SlidingMenu { get; set; }

		public void SetViewPager (ViewPager view)
		{
			if (viewPager == view)
				return;
			PagerValidation.RequireAdapter (view);
			if (viewPager != null)
				viewPager.SetOnPageChangeListener (null);
			viewPager = view;
			view.SetOnPageChangeListener (this);
			NotifyDataSetChanged ();
		}

		public void NotifyDataSetChanged ()
		{
			tabLayout.RemoveAllViews ();
			var adapter = viewPager.Adapter;
			for (int i = 0; i < adapter.Count; i++) {
				int index = i;
				var tab = new TextView (Context);
				tab.TextFormatted = adapter.GetPageTitleFormatted (i);
				tab.Click += (sender, e) => viewPager.CurrentItem = index;
				tabLayout.AddView (tab, new LinearLayout.LayoutParams (0, ViewGroup.LayoutParams.MatchParent, 1));
			}
			SetCurrentItem (viewPager.CurrentItem);
		}

		public void SetCurrentItem (int item)
		{
			selectedTabIndex = item;
			viewPager.CurrentItem = item;
			for (int i = 0; i < tabLayout.ChildCount; i++)
				tabLayout.GetChildAt (i).Activated = i == item;
			if (_SlidingMenu != null)
				_SlidingMenu.TouchModeAbove = selectedTabIndex == 0 ? TouchMode.Fullscreen : TouchMode.Margin;
		}

		public void OnPageScrollStateChanged (int state)
		{
		}

		public void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels)
		{
		}

		public void OnPageSelected (int position)
		{
			SetCurrentItem (position);
		}
	}
}
