using Android.Content;
using Android.Util;
using Android.Widget;

namespace ECO
{
	/// <summary>
	/// Check mark of a trip card in selection mode. It keeps no state of its own: its picture follows
	/// the checked state of the list row it sits in.
	/// </summary>
	public class CheckableView : ImageView
	{
		public CheckableView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}
}
