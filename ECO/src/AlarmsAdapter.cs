/*
 * A list adapter shows alarm rows from an in-memory list of AlarmItem. The list starts empty in
 * the constructor and changes only through insert and clear. Both call NotifyDataSetChanged so the
 * list view redraws. GetView reuses recycled rows through a ViewHolder stored as a keyed tag. Each
 * row's text, icon and unread marker come from the item's TYPE, DESC, DATE and IS_READ.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Widget;
using Android.Views;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Graphics;

namespace ECO
{
	public class AlarmsAdapter : BaseAdapter
	{
		/// <summary>
		/// It derives from Java.Lang.Object so it can be stored on a view with SetTag and read back
		/// with GetTag.
		/// </summary>
		public class ViewHolder : Java.Lang.Object
		{
			public TextView tb_alarm_desc { get; set; }

			public TextView tb_alarm_date { get; set; }
		
			public ImageView img_alarm_type { get; set; }

			public LinearLayout alarmStatus { get; set; }
		}

		Context _context;
		List<AlarmItem> _alarms;

		public AlarmsAdapter(Context context)
		{
			_context = context;	                
			GetItems();
		}


		public override int Count {
			get {
				return _alarms.Count;
			}
		}

		public override Java.Lang.Object GetItem (int position)
		{
			return null;
		}

		public override long GetItemId (int position)
		{
			// The row id is the alarm's ID, not its position.
			return _alarms[position].ID;
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			ViewHolder holder;
			if (convertView == null)
			{
				// The parent is passed so layout parameters resolve, but attachToRoot is false
				// because the list view adds the row itself.
				convertView = LayoutInflater.From(_context).Inflate(Resource.Layout.alarms_adapter, parent, false);
				holder = new ViewHolder();

				holder.tb_alarm_date = convertView.FindViewById<TextView> (Resource.Id.tb_alarm_date);
				holder.tb_alarm_desc = convertView.FindViewById<TextView> (Resource.Id.tb_alarm_desc);
				holder.img_alarm_type = convertView.FindViewById <ImageView>(Resource.Id.img_alarm_type);
				holder.alarmStatus = convertView.FindViewById<LinearLayout>(Resource.Id.newAlarmStatus);
	
				// The tag is keyed by the layout resource id, and the GetTag call below must use
				// the same key to find the holder.
				convertView.SetTag (Resource.Layout.alarms_adapter, holder);
			} 
			else
			{
				holder = (ViewHolder)convertView.GetTag (Resource.Layout.alarms_adapter);     
			}

			AlarmItem item = _alarms [position];

			if (item != null) {

				holder.tb_alarm_date.Text = item.DATE;
				holder.tb_alarm_desc.TextFormatted = Html.FromHtml(GetDesc (item.DESC, item.TYPE, _context));
				holder.img_alarm_type.SetImageResource(AlarmIcon (item.TYPE));

				holder.tb_alarm_date.SetTypeface(EcoApp.GetFontBold(_context), TypefaceStyle.Normal);
				holder.tb_alarm_desc.SetTypeface(EcoApp.GetFontNormal(_context), TypefaceStyle.Normal);

				// Both branches must set the visibility because a recycled row keeps the previous
				// item's state. Invisible keeps the marker's space, so read and unread rows stay
				// aligned.
				if (item.IS_READ)
				{
					holder.alarmStatus.Visibility = ViewStates.Invisible;
				}
				else
				{
					holder.alarmStatus.Visibility = ViewStates.Visible;
				}
				}
			return convertView;
		}

		public static string GetDesc(string desc, int type, Context _context)
		{
			// Type 1 and type 0 get fixed text and ignore desc. Any other type shows desc, or ""
			// when desc is null. For example, type 5 with a null desc gives an empty description.
			switch (type) {
			case 1: 
					return "Wpięcie urządzenia";
			case 0:
					return "Wypięcie urządzenia";
			default:
					return desc ?? string.Empty;
			}
		}

		public static int AlarmIcon (int TYPE)
		{
			switch (TYPE) {
			case 1:
				return Resource.Drawable.icon_evt_obd_online;
			case 0:
				return Resource.Drawable.icon_evt_obd_offline;
			default:
				return Resource.Drawable.icon_evt_obd;
			}		
		}


		public void insert(List<AlarmItem> toAdd)
		{
			// New items are appended after the existing ones and keep their order.
			this._alarms.AddRange (toAdd.AsEnumerable ());
			NotifyDataSetChanged ();
		}

		public void clear()
		{
			this._alarms.Clear ();
			NotifyDataSetChanged ();
		}

		void GetItems()
		{
			_alarms = new List<AlarmItem> ();
		}
	}
}
