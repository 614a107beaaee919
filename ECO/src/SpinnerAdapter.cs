/*
 * Supplies rows to a Spinner from a fixed array of strings, each shown in the spinner_item layout
 * as white text in the app's normal font. An item's id is simply its position.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
namespace ECO
{
	public class SpinnerAdapter : BaseAdapter, ISpinnerAdapter
	{
		List<string> items;
		Context context;

		public SpinnerAdapter(string[] items,Context context)
		{
			// The array is copied into a new list, so later changes to the caller's array do not
			// reach the spinner.
			this.items = new List<string>();
			foreach (var item in items)
				{
					this.items.Add (item);
				}
			this.context = context;
		}

		public override Java.Lang.Object GetItem(int position)
		{
			return items[position];
		}

		public override int Count
		{
			get
			{
				return items.Count;
			}
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			View view = convertView;
			if (view == null) // no view to re-use, create new
			{
				
				LayoutInflater inflator = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService); 
				view = inflator.Inflate(Resource.Layout.spinner_item, null);
			}
			// ElementAtOrDefault returns null for a position past the end. In that case the view
			// is returned without its text being set.
			var item = items.ElementAtOrDefault(position);
			
			if(item == null)
			return view;
			
			TextView vt = view.FindViewById<TextView>(Resource.Id.spinner_text);
			vt.Text = item;
			vt.SetTypeface(EcoApp.GetFontNormal(context), TypefaceStyle.Normal);
			vt.SetTextColor (Color.White);
			return view;
		}

		protected override void Dispose(bool disposing)
		{
			context = null;
			base.Dispose(disposing);
		}
	}

}
