/*
 * Universal Image Loader callback that resizes the target view when its bitmap has loaded, giving
 * it a fixed width and a proportional height. The other overrides only pass through to the base
 * class.
 */
using Android.Widget;
using Android.Graphics;
using Android.Views;
using Com.Nostra13.Universalimageloader.Core.Assist;

namespace ECO
{
	public class ImageLoaderListener : SimpleImageLoadingListener
	{
		/// <summary>
		/// Width in pixels applied to every loaded view; the height is derived from it.
		/// </summary>
		private int width;

		public ImageLoaderListener(int w)
		{
			width = w;
		}

		public override void OnLoadingComplete(string p0, View p1, Bitmap p2)
		{
			base.OnLoadingComplete(p0, p1, p2);
			// Height is width × 0.46875. For example, 640 gives 300, and the int cast truncates,
			// so 100 gives 46.
			LinearLayout.LayoutParams imageLayout = new LinearLayout.LayoutParams(width, (int)(width * 0.46875));
			p1.LayoutParameters = imageLayout;
		}
		public override void OnLoadingStarted(string p0, View p1)
		{
			base.OnLoadingStarted(p0, p1);
		}
		public override void OnLoadingCancelled(string p0, View p1)
		{
			base.OnLoadingCancelled(p0, p1);
		}
		public override void OnLoadingFailed(string p0, View p1, FailReason p2)
		{
			base.OnLoadingFailed(p0, p1, p2);
		}

	}
}
