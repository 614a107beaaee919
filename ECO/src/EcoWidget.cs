/*
 * Declares a class that has only an empty constructor and no other members.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Widget;

namespace ECO
{
	public class EcoWidget
	{
		public EcoWidget ()
		{
		}
	}
}
