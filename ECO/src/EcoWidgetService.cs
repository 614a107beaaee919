/*
 * Declares a class whose only member is an empty constructor; none of the imported Android
 * namespaces are used.
 */
using Android.App;
using Android.Appwidget;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Preferences;
using Android.Graphics;

namespace ECO {
	public class EcoWidgetService {
		
		public EcoWidgetService ()
		{
		}
	}
}
