/*
 * Fills a list of trip rows from the shared EcoApp.RouteItems collection, taking Count from its
 * size, each item id from a route's ID and the row texts from its fields. GetView builds a row
 * layout only when the list offers no recycled view. It then caches the child views and their
 * fonts in a ViewHolder kept on the row, and later calls just rewrite texts and visibilities. The
 * public selectMode flag is read inside GetView, so changing it shows only when rows are redrawn.
 */
using System;
using System.Timers;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace ECO
{
    /// <summary>
    /// Draws trip cards from EcoApp.RouteItems. GetItem returns null, so callers must use positions
    /// or ids.
    /// </summary>
    public class RoutesAdapter : BaseAdapter
    {
        /// <summary>
        /// _activity supplies the LayoutInflater for new rows, and _context is handed to the EcoApp
        /// font helpers.
        /// </summary>
        Activity _activity;
		Context _context;
		public bool selectMode;
		/// <summary>
		/// imgwidth is accepted but not stored.
		/// </summary>
		public RoutesAdapter(Context context, Activity activity, int imgwidth)
        {
            _activity = activity;
			_context = context;
        }

        public override int Count
        {
            // The count is read live from the shared collection, so the list sees additions or
            // removals only on its next refresh.
            get { return EcoApp.RouteItems.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
			// The list reports this value as the item id, so click handlers identify a route by
			// its ID rather than its position.
			return EcoApp.RouteItems[position].ID;
        }


        public override View GetView(int position, View convertView, ViewGroup parent)
        {
			ViewHolder holder;
			if (convertView == null)
			{
				// Passing the parent with attachToRoot false lets the row take layout params from
				// the list while the list itself attaches it.
				convertView = _activity.LayoutInflater.Inflate(Resource.Layout.gps_route_card, parent, false);
				holder = new ViewHolder();
				holder.tbRouteAddressEnd = convertView.FindViewById<TextView>(Resource.Id.tbRouteAddressEnd);
				holder.tbRouteAddressStart = convertView.FindViewById<TextView>(Resource.Id.tbRouteAddressStart);
				holder.tbRouteDistance = convertView.FindViewById<TextView>(Resource.Id.tbRouteDistance);
				holder.tbRouteDrivingTime = convertView.FindViewById<TextView>(Resource.Id.tbRouteDrivingTime);
				holder.tbHourFrom = convertView.FindViewById<TextView>(Resource.Id.tbHourFrom);
				holder.tbHourTo = convertView.FindViewById<TextView>(Resource.Id.tbHourTo);
				holder.tbDate = convertView.FindViewById<TextView>(Resource.Id.tbDate);
				holder.tbTag = convertView.FindViewById<TextView>(Resource.Id.tbTag);
				holder.tag_container = convertView.FindViewById<LinearLayout>(Resource.Id.tag_container);
				holder.tbRouteBehaves = convertView.FindViewById<TextView>(Resource.Id.tbRouteBehaves);
				holder.chkbox = convertView.FindViewById<CheckableView>(Resource.Id.chkbox);
				// Fonts are set only for freshly inflated rows, because a recycled row keeps the
				// typefaces it was given.
				holder.tbRouteAddressEnd.SetTypeface(EcoApp.GetFontNormal(_context), TypefaceStyle.Normal);
				holder.tbRouteAddressStart.SetTypeface(EcoApp.GetFontNormal(_context), TypefaceStyle.Normal);
				holder.tbRouteDistance.SetTypeface(EcoApp.GetFontBlack(_context), TypefaceStyle.Normal);
				holder.tbRouteDrivingTime.SetTypeface(EcoApp.GetFontBlack(_context), TypefaceStyle.Normal);
				holder.tbRouteBehaves.SetTypeface(EcoApp.GetFontBlack(_context), TypefaceStyle.Normal);
				holder.tbHourFrom.SetTypeface(EcoApp.GetFontBold(_context), TypefaceStyle.Normal);
				holder.tbHourTo.SetTypeface(EcoApp.GetFontBold(_context), TypefaceStyle.Normal);
				holder.tbDate.SetTypeface(EcoApp.GetFontBlack(_context), TypefaceStyle.Normal);
				// The holder is stored under a resource id key rather than the plain tag, leaving
				// the view's default tag free.
				convertView.SetTag(Resource.Layout.gps_route_card, holder);
				Android.Util.Log.Info("ROUTES", "holder is null - setting fonts");
			}
			else {
				Android.Util.Log.Info("ROUTES", "holder is not null");
				// The holder is read back with the same resource key used by SetTag; the as-cast
				// yields null if no holder was stored under it.
				holder = convertView.GetTag(Resource.Layout.gps_route_card) as ViewHolder;
			}

            // When the route at this position is null, nothing below runs and a recycled row keeps
            // the previous row's texts.
            var route = EcoApp.RouteItems[position];
            if (route != null)
            {
				Android.Util.Log.Info("ROUTES", "Settings texts");
				// The date header shows only on rows whose HEADER is set. It must be in dd.MM.yyyy
				// form, or ParseExact throws.
				if (!String.IsNullOrEmpty(route.HEADER))
				{
					holder.tbDate.Visibility = ViewStates.Visible;
                    holder.tbDate.Text = DateTime.ParseExact(route.HEADER, "dd.MM.yyyy", null).ToString("dd.MM.yyyy");
				}
				else {
					holder.tbDate.Visibility = ViewStates.Gone;
				}
				// A tag takes priority over the private mark. Every branch sets the container's
				// visibility, so recycled rows never keep a stale label.
				if (!String.IsNullOrEmpty(route.TAG))
				{
					holder.tbTag.Text = route.TAG; 
					holder.tag_container.Visibility = ViewStates.Visible;
					holder.tbTag.SetBackgroundResource(Resource.Drawable.regeln2);
				}
				else {
					if (route.IS_PRIVATE)
					{
						holder.tag_container.Visibility = ViewStates.Visible;
						holder.tbTag.SetBackgroundResource(Resource.Drawable.regeln3);
                        // The private label text and its background both come from resources, so
                        // this branch overwrites any tag text left on a recycled row.
                        holder.tbTag.SetText(Resource.String.private_t);
					}
					else { 
						holder.tag_container.Visibility = ViewStates.Gone;
					}
				}

				holder.tbRouteAddressEnd.Text = route.ADDRESS_END;
				holder.tbRouteAddressStart.Text = route.ADDRESS_START;
				// The distance is shown with a space and KM appended to whatever DISTANCE converts
				// to as text.
				holder.tbRouteDistance.Text = route.DISTANCE + " KM";
				holder.tbRouteDrivingTime.Text = route.DRIVING_TIME;
				holder.tbHourFrom.Text = route.DATE_START;
				holder.tbHourTo.Text = route.DATE_END;
				holder.tbRouteBehaves.Text = route.EVENTS;

				// The check views show only while trips are being selected.
				if (selectMode)
				{
					holder.chkbox.Visibility = ViewStates.Visible;
				}
				else {
					holder.chkbox.Visibility = ViewStates.Gone;
				}
            }

            return convertView;
        }

		/// <summary>
		/// The holder derives from Java.Lang.Object because View.SetTag stores only Java objects.
		/// </summary>
		public class ViewHolder : Java.Lang.Object {
			public TextView tbHourFrom { get; set; }
			public TextView tbHourTo { get; set; }
			public TextView tbDate { get; set; }
			public TextView tbRouteDistance { get; set; }
			public TextView tbRouteDrivingTime { get; set; }
			public TextView tbRouteAddressStart { get; set; }
			public TextView tbRouteAddressEnd { get; set; }
			public TextView tbRouteBehaves { get; set; }
			public TextView tbTag { get; set; }
			public LinearLayout tag_container { get; set; }
			public CheckableView chkbox { get; set; }
		}

    }
}
