/*
 * Feeds a list of drivers, each with a login and a numeric id, to a spinner, and shows every row
 * as white login text in the app's normal font. Callers read the chosen driver through GetSelected
 * rather than GetItem, which returns null. The item id is simply the position.
 */
using System;
using System.Collections.Generic;
using Android.Widget;
using Android.Content;
using Android.Views;
using Android.App;
using Android.OS;
using Android.Views.Animations;
using Android.Graphics;
using Android.Content.PM;
using System.Linq;

namespace ECO
{
	public class SpinnerAdapterDrivers : BaseAdapter
	{
		List<driver> items;
		Context context;
		public class driver
		{
			public string login { get; set; }

			public int id { get; set; }
		}

		public SpinnerAdapterDrivers (List<driver> _items, Context context)
		{
			items = _items;
			this.context = context;

		}

		#region implemented abstract members of BaseAdapter

		public override Java.Lang.Object GetItem (int position)
		{
			return null;
		}

		public override int Count {
			get { return items.Count; }
		}

		public override long GetItemId (int position)
		{
			return position;

		}

		/// <summary>
		/// An index outside the list throws here; GetView below falls back instead.
		/// </summary>
		public driver GetSelected (int position)
		{

			return items [position];

		}



		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			View v = convertView;
			if (v == null) {
				LayoutInflater inflater = (LayoutInflater)context.GetSystemService (Context.LayoutInflaterService);
				v = inflater.Inflate (Resource.Layout.SpinnerItem, null);
			}
			// ElementAtOrDefault gives null past the end of the list, so an out-of-range position
			// returns the recycled or new view unfilled instead of throwing.
			var item = items.ElementAtOrDefault (position);
			if (item == null)
				return v;
			
			var tbTitle = v.FindViewById<TextView> (Resource.Id.tbSpinnerItem);
			tbTitle.Text = item.login;
			tbTitle.SetTypeface (EcoApp.GetFontNormal (context), Android.Graphics.TypefaceStyle.Normal);
			tbTitle.SetTextColor (Color.White);


			return v;
		}

		#endregion

		/// <summary>
		/// The context reference is cleared before base disposal so the adapter no longer keeps the
		/// activity reachable.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			context = null;
			base.Dispose (disposing);
		}


	}
}
