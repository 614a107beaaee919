/*
 * Shows the driver's last reported position on a map. OnCreate styles the action bar title, adds
 * or reuses the map fragment tagged "map" and tries to get its map; OnResume tries again while the
 * map is still null. Once a map exists, GetLastPosition fetches the position as JSON, reads it
 * into a Track and drops a marker with the camera zoomed in. On failure it shows an error dialog
 * whose retry button runs the fetch again.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;

namespace ECO
{
	[Activity (Label = "@string/actual_position", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/Theme.Eco", ConfigurationChanges = ConfigChanges.Orientation)]
	public class MapActivity : Activity
	{
		GoogleMap _map;
		MapFragment _mapFragment;
		
		async Task<string> GetPositionTask ()
		{			
			// Builds {ServerUrl}/Data/LastPosition?DriverId={id}, with ServerUrl taken from the
			// string resources and the id from EcoApp.
			var url = string.Format ("{0}/Data/LastPosition?DriverId={1}", GetString (global::ECO.Resource.String.ServerUrl), EcoApp.GetDriverId (ApplicationContext));
			string response = await APITask.GetData (url);
			return response;
		}
		
		protected override void OnCreate (Bundle bundle)
		{			
			// Window features must be requested before SetContentView, so this call comes first.
			RequestWindowFeature (WindowFeatures.IndeterminateProgress);
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.ActivityMap);
			
			var sb = new SpannableString (Title.ToUpper ());
			sb.SetSpan (new CustomTypefaceSpan (string.Empty, EcoApp.GetFontBold (this)), 0, sb.Length (), SpanTypes.ExclusiveExclusive);
			var title = sb.SubSequenceFormatted (0, sb.Length ());
		
			this.ActionBar.TitleFormatted = title;
			this.ActionBar.SetDisplayHomeAsUpEnabled (true);
			
			// Hides the action bar's home icon and collapses its width to zero so it takes no room
			// beside the title.
			var home = FindViewById<ImageView> (Android.Resource.Id.Home);
			home.Visibility = ViewStates.Gone;
			home.LayoutParameters.Width = 0;
			
			InitMapFragment ();
			// Commit only schedules the fragment transaction, so the map can still be null here;
			// OnResume calls this again.
			SetupMapIfNeeded();
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			// _map stays null while the map services give no map.
			if (_map != null)
				_map.MyLocationEnabled = false;
		}
		
		private void CameraChanges (object sender, GoogleMap.CameraChangeEventArgs e)
		{
			// Removes itself on the first camera change, so it runs at most once per subscription.
			_map.CameraChange -= CameraChanges;
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			SetupMapIfNeeded ();
			if (_map != null)
				_map.MyLocationEnabled = false;
		}

		private void addMarker (double _lat, double _lng)
		{			
			var markerOpt = new MarkerOptions ();
			markerOpt.SetPosition (new LatLng (_lat, _lng));
			_map.AddMarker (markerOpt);
			// Zooms to level 14 around the same point. Markers from earlier successful fetches
			// stay on the map.
			_map.AnimateCamera (CameraUpdateFactory.NewLatLngZoom (new LatLng (_lat, _lng), 14));
		}

		void AddMonkeyMarkersToMap ()
		{
		}

		//the MapFragment Container - Find the fragment exists or initialize it if needed			
		void InitMapFragment ()
		{	
			//look up the fragment using the FragmentManager & the Tag - note the cast to MapFragment 
			_mapFragment = FragmentManager.FindFragmentByTag ("map") as MapFragment;
						
			// A fragment already registered under the tag is reused, so no second map fragment is
			// added.
			if (_mapFragment == null) {
				var mapOptions = new GoogleMapOptions ()
					.InvokeMapType (GoogleMap.MapTypeNormal)
					.InvokeZoomControlsEnabled (true)
					.InvokeCompassEnabled (false);
				
				FragmentTransaction fragTx = FragmentManager.BeginTransaction ();
				_mapFragment = MapFragment.NewInstance (mapOptions);
				fragTx.Add (Resource.Id.map, _mapFragment, "map");
				fragTx.Commit ();
			}
		}

		//Once we have the fragment, pass it the _map.
		void SetupMapIfNeeded ()
		{
			// Only the first call that obtains a map starts the fetch and subscribes
			// CameraChanges. Later calls do nothing.
			if (_map == null) {
				_map = _mapFragment.Map;
				if (_map != null) {
					GetLastPosition ();
					_map.CameraChange += CameraChanges;
					_map.MyLocationEnabled = false;
				}
				
			}						
		}
		
		/// <summary>
		/// async void: a failed request gives a null response and a reply that is no position is
		/// treated the same way. It is also the retry action of both error dialogs.
		/// </summary>
		async void GetLastPosition ()
		{
			if (EcoApp.IS_CONNECTED (this)) {
				SetProgressBarIndeterminateVisibility (true);
				var response = await GetPositionTask ();
				Track obj = null;
				try {
					obj = string.IsNullOrEmpty (response) ? null : JsonConvert.DeserializeObject<Track> (response);
				} catch (JsonException) {
				}
				// A null, empty or unreadable response means the request failed; the retry dialog is
				// shown and the spinner stopped.
				if (obj != null) {				
					addMarker (obj.LATITUDE, obj.LONGITUDE);
					SetProgressBarIndeterminateVisibility (false);
				} else {
					RunOnUiThread (() => {ShowDownloadError ();});
					SetProgressBarIndeterminateVisibility (false);
				}
			} else
				RunOnUiThread (() => {ShowConnectionError ();});
			
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			int itemId = item.ItemId;
			switch (itemId) {
			// The up button closes the activity and slides it out to the right.
			case Android.Resource.Id.Home:
				Finish ();
				OverridePendingTransition (Resource.Animation.push_right_in, Resource.Animation.push_right_out);
				return true;
			default:
				return base.OnOptionsItemSelected (item);
			}
		}
		
		public override void OnBackPressed ()
		{
			base.OnBackPressed ();
			OverridePendingTransition (Resource.Animation.push_right_in, Resource.Animation.push_right_out);
		}
		
		private void ShowDownloadError ()
		{
			// Retry reruns GetLastPosition. Go back only dismisses the dialog and leaves the
			// activity open.
			CustomDialog.CustomAlertDialog (this, GetString (Resource.String.map_err_title), GetString (Resource.String.map_err_desc), GetString (Resource.String.btn_goback), GetString (Resource.String.btn_retry), GetLastPosition).Show ();
		}
		
		private void ShowConnectionError ()
		{
			CustomDialog.CustomAlertDialog (this, GetString (Resource.String.map_err_title), GetString (Resource.String.err_desc), GetString (Resource.String.btn_goback), GetString (Resource.String.btn_retry), GetLastPosition).Show ();
		}
	}
	
	public class Track
	{
		/// <summary>
		/// Filled by JsonConvert from the last-position reply. LATITUDE and LONGITUDE place the
		/// marker.
		/// </summary>
		public double LATITUDE;
		public double LONGITUDE;
		public string DATE;
	}
	
	public class FactoryClass : Java.Lang.Object, LayoutInflater.IFactory
	{
		Context _context;
		LayoutInflater.IFactory old;
		
		public FactoryClass (Context context, LayoutInflater.IFactory ec)
		{
			_context = context;
			old = ec;	
		}
		
		public global::Android.Views.View OnCreateView (string name, Context context, global::Android.Util.IAttributeSet attrs)
		{
			// Only the internal icon menu item class, matched case-insensitively, is handled.
			// Returning null for every other name lets the inflater create the view itself.
			if (name.ToLower ().Equals ("com.android.internal.view.menu.iconmenuitemview")) {
				try {
					var inflater = LayoutInflater.FromContext (_context);					
					View View = null;
					// The view comes from the previous factory; without one, null is returned and
					// default inflation applies. Inflation and class-loading failures are
					// swallowed and also end in null.
					if (old != null) {
						View = old.OnCreateView (name, context, attrs);
						((TextView)View).SetTypeface (EcoApp.FontBold, TypefaceStyle.Normal);
						
					}
					return View;
				} catch (global::Android.Views.InflateException) {	
				} catch (Java.Lang.ClassNotFoundException) {
				}
			}
			return null;
		}
	}
}
