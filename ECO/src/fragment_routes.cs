/*
 * Lists routes through RoutesAdapter and lets the user open one or tag several at once. A tap
 * starts RouteActivity with the row's ID, and the adapter refreshes when that request returns.
 * Multi-selection goes through MultipleChoiceListener, which calls selectedAction. MarkTrips then
 * sends one MarkTrip request per checked row and updates that RouteItem's tag and private flag.
 * Click and choice-mode handlers are attached in OnResume and removed in OnPause.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Widget;

using StickyListHeaders;
using Newtonsoft.Json;
using ECO.Helpers.URL;
using ECO.Helpers.APITasks;


namespace ECO
{
    public class fragment_routes : Android.Support.V4.App.Fragment, MultipleChoiceListener.ISelectedActionListener
    {
		private Context _context;

		public fragment_routes()
        {
        }

		public fragment_routes(Context context) {
            _context = context;
		}
		public RoutesAdapter RoutesAdapter {
			get;
			set;
		}
		public ListView list {
			get;
			set;
		}

		/// <summary>
		/// Matched in OnActivityResult. The result code is not checked, so any return from
		/// RouteActivity refreshes the list.
		/// </summary>
		public const int ROUTE_REQUEST = 9;
		protected TextView tbNoRoutes;
		protected LinearLayout header;

		public void NoData()
		{
			tbNoRoutes.Visibility = ViewStates.Visible;
			// Invisible keeps the list's space in the layout, while IsData removes the message
			// entirely with Gone.
			list.Visibility = ViewStates.Invisible;
		}

		public void IsData()
		{
			tbNoRoutes.Visibility = ViewStates.Gone;
			list.Visibility = ViewStates.Visible;
		}

		public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            RetainInstance = true;
        }

        public override void OnResume()
        {
            base.OnResume();
			list.ItemClick += RouteClick;
			MultipleChoiceListener mcListener = new MultipleChoiceListener(list, this, (MainActivity)Activity);
			list.SetMultiChoiceModeListener(mcListener);
        }

        public override void OnPause()
        {
            base.OnPause();
			list.ItemClick -= RouteClick;
			list.SetMultiChoiceModeListener(null);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.gps_routes, container, false);
			tbNoRoutes = view.FindViewById<TextView>(Resource.Id.tbNoRoutes);
			list = view.FindViewById<ListView>(Resource.Id.list);
			list.ItemsCanFocus = false;
			list.ChoiceMode = ChoiceMode.MultipleModal;
			RoutesAdapter = new RoutesAdapter(_context, Activity, Resources.DisplayMetrics.WidthPixels - (int)(20 * Resources.DisplayMetrics.Density));
			tbNoRoutes.Visibility = ViewStates.Invisible;
			list.Adapter = RoutesAdapter;
			return view;
		}

		public override void OnActivityResult(int requestCode, int resultCode, Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);
			if (requestCode == ROUTE_REQUEST)
			{
				RoutesAdapter.NotifyDataSetChanged();
			}
		}

		private void RouteClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			var route = new Intent(Activity, typeof(RouteActivity));
			route.PutExtra("ID", e.Id);
			StartActivityForResult(route, ROUTE_REQUEST);
			Activity.OverridePendingTransition(Resource.Animation.slide_out_bottom, Resource.Animation.slide_out_top);
		}

		public void enableSelection() {
			RoutesAdapter.selectMode = true;
			RoutesAdapter.NotifyDataSetChanged();
		}

		public void disableSelection() {
			RoutesAdapter.selectMode = false;
			RoutesAdapter.NotifyDataSetChanged();
		}

		/// <summary>
		/// Clears the checks first. Switching choice mode to None and back then closes any open
		/// selection action mode and leaves multi-select ready for the next long press.
		/// </summary>
		public void CancelSelection() {
			list.ClearChoices();
			list.ChoiceMode = ChoiceMode.None;
			list.ChoiceMode = ChoiceMode.MultipleModal;
		}

		long selectedTag;
		/// <summary>
		/// Stores the tag in selectedTag because MarkTrips reads it from there, including on the
		/// dialog's retry. The retry calls MarkTrips directly without checking the connection
		/// again.
		/// </summary>
		public void selectedAction(long action_id) {
			selectedTag = action_id;

			if (EcoApp.IS_CONNECTED(Activity.ApplicationContext))
			{
				MarkTrips();
			}
			else {
				Activity.RunOnUiThread(() => {
					CustomDialog.CustomAlertDialog(Activity, GetString(Resource.String.other_error), GetString(Resource.String.error_internet), GetString(Resource.String.ok), GetString(Resource.String.retry), () => {
						MarkTrips();
					}).Show();
				});
			}
		}
		private async void MarkTrips() {

			var checkedPositions = list.CheckedItemPositions;
			if(checkedPositions == null) { return; }
			int itemCount = checkedPositions.Size();
			// EcoApp.Tags must hold exactly one entry whose ID equals selectedTag, including for 0
			// and -1, or Single throws before any request is sent.
			string TagName = EcoApp.Tags.Where(u => u.ID == selectedTag).Single().NAME;
			for (int i = 0; i < itemCount; i++) {
				if (!checkedPositions.ValueAt(i)) { continue; }
				// The checked position indexes EcoApp.RouteItems directly, so that list must be in
				// the same order as the adapter's rows.
				RouteItem route = EcoApp.RouteItems[checkedPositions.KeyAt(i)];
				// Requests run one after another. The local route is updated whatever the response
				// text is, unless the request failed.
				string response = await MarkTripTask(selectedTag, route.ID);	
				if (response == null) { continue; }
				// A positive tag sets its name and clears the private flag. A tag of -1 clears the
				// name and marks the route private, and any other value clears both.
				if (selectedTag > 0)
				{
					route.TAG = TagName;
                    route.IS_PRIVATE = false;
				}
				else { 
					route.TAG =	string.Empty;
					if (selectedTag == -1) { 
						route.IS_PRIVATE = true;
					} else { 
						route.IS_PRIVATE = false;
					}
				}
			}
			// Runs only after every request has finished, so the selection stays open while
			// requests are pending.
			CancelSelection();
		} 

		async Task<string> MarkTripTask(long TagID, long TripID)
		{
			string url = string.Format("{0}/Data/MarkTrip?Tag={1}&TripId={2}", GetString(Resource.String.api_url), TagID, TripID);
			return await APITask.GetData(url);
		}
	}
}
