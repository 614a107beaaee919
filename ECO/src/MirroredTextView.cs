/*
 * Provides a text view that is drawn as its mirror image, and an activity that shows the
 * ActivityIndicadores layout.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace ECO
{
	public class MirroredTextView : TextView
	{
		public MirroredTextView (Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
		}
		
		protected override void OnDraw (Canvas canvas)
		{
			// Shifting by Width and then scaling x by -1 maps x to Width - x. With Width 200, text
			// at 10 is drawn at 190.
			canvas.Translate (Width, 0);
			canvas.Scale (-1, 1);
			base.OnDraw (canvas);
		}
	}
	
	[Activity (Label = "MirroredActivity")]
	public class MirroredActivity : Activity
	{		
		protected override void OnCreate (Bundle bundle)
		{				
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.ActivityIndicadores);
		}
	}

}
