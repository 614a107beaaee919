/*
 * List adapter that draws the static EcoApp.RankItems list as ranking rows and reuses inflated
 * rows through a view holder. Count, item ids and row contents all read that shared list directly,
 * so it must not change between the list view's calls. The logged-in driver's row is highlighted.
 */
using System;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace ECO
{
	public class RankAdapter : BaseAdapter
	{
		public override int Count
		{
			get { return EcoApp.RankItems.Count; }
		}

		public override Java.Lang.Object GetItem(int position)
		{
			// Rows read EcoApp.RankItems directly, so no Java object is handed out here.
			return null;
		}

		public override Int64 GetItemId(int position)
		{
			// The row id is the driver's rank POSITION, not the list index.
			return EcoApp.RankItems[position].POSITION;
		}
		

		private Activity _activity;
		private Context _context;

		public class ViewHolder : Java.Lang.Object
		{
			public TextView tb_rank_position { get; set; }
			public TextView tb_rank_name { get; set; }
			public TextView tb_rank_eco { get; set; }
		}

		public RankAdapter(Context context, Activity activity)
		{
			_activity = activity;
			_context = context;
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{            
			ViewHolder holder;

			if (convertView == null) 
			{

				// A row is inflated only when no recycled view is offered; false leaves attaching
				// it to the list view.
				convertView = _activity.LayoutInflater.Inflate (Resource.Layout.RankRow, parent, false);
				holder = new ViewHolder ();
				holder.tb_rank_position = convertView.FindViewById<TextView>(Resource.Id.tb_rank_position);
				holder.tb_rank_name = convertView.FindViewById<TextView>(Resource.Id.tb_rank_name);
				holder.tb_rank_eco = convertView.FindViewById<TextView>(Resource.Id.tb_rank_eco);
				// The layout resource id serves as the tag key. Recycled rows then return their
				// holder without repeating the FindViewById lookups.
				convertView.SetTag (Resource.Layout.RankRow, holder);
			} 
			else 
			{
				holder = (ViewHolder)convertView.GetTag (Resource.Layout.RankRow);
			}


			var item = EcoApp.RankItems[position];
			if (item != null)
			{
				// The rank is zero-padded to two digits: 7 shows as "07", while 123 stays "123".
				holder.tb_rank_position.Text = item.POSITION.ToString("00");
				holder.tb_rank_name.Text = item.NAME;
				holder.tb_rank_eco.Text = item.ECO;
				holder.tb_rank_position.SetTypeface (EcoApp.GetFontBlack (_context), TypefaceStyle.Normal);
				holder.tb_rank_name.SetTypeface (EcoApp.GetFontNormal (_context), TypefaceStyle.Normal);
				holder.tb_rank_eco.SetTypeface (EcoApp.GetFontBlack (_context), TypefaceStyle.Normal);

				// The row matches when the name equals the stored login. Both branches set the
				// background and colour because a recycled row may still carry the other style.
				if (item.NAME == EcoApp.GetLogin (_context))
				{
					holder.tb_rank_position.SetBackgroundResource (Resource.Drawable.bg_drivers_active);
					holder.tb_rank_position.SetTextColor (Android.Graphics.Color.White);

				}
				else
				{
					holder.tb_rank_position.SetBackgroundResource (Resource.Drawable.bg_drivers_disactive);
					holder.tb_rank_position.SetTextColor (Android.Graphics.Color.ParseColor ("#1e89e4"));
				}
					

			}
			return convertView;
		}
            
         
    }



      
}
