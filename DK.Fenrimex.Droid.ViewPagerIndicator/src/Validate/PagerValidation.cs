using Android.Support.V4.View;

namespace DK.Fenrimex.Droid.ViewPagerIndicator.Validate
{
	public static class PagerValidation
	{
		/// <summary>
		/// An indicator draws its tabs from the pager's adapter, so the pager must have one before it is
		/// handed over.
		/// </summary>
		public static void RequireAdapter (ViewPager view)
		{
			if (view.Adapter == null)
				throw new Java.Lang.IllegalStateException ("ViewPager does not have adapter instance.");
		}
	}
}
