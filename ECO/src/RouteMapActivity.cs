/*
 * Shows one trip on a Google map. OnCreate reads the trip id from the intent, adds the map
 * fragment and tries to obtain the map. Once the map exists, icons are loaded and GetLastPosition
 * downloads the trip as JSON, which addPolyline draws as a red line with start, end and event
 * markers before fitting the camera to the route. OnResume repeats the map setup in case the map
 * was not ready the first time, and both error dialogs rerun the download on retry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.OS;
using Android.Util;
using Android.Widget;
using Android.Views;
using Android.Content.PM;

using Android.Content;

using Android.Gms.Common;

using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.Text;
using Android.Locations;
using Android.Gms.Location;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SQLite;

namespace ECO
{


    [Activity (Label = "@string/routes_header", Theme = "@style/Theme.Eco", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation)]
	public class RouteMapActivity : Activity
	{

        /// <summary>
        /// Null until the fragment supplies a map; the methods that draw on it rely on
        /// SetupMapIfNeeded having set it.
        /// </summary>
        GoogleMap _map;
		MapFragment _mapFragment;
        long ROUTE_ID;


        /// <summary>
        /// Created in SetupMapIfNeeded before the download starts, so addPolyline and getIcon find
        /// them set.
        /// </summary>
        BitmapDescriptor iconStart, iconEnd, 
                        b_left,b_right,b_speed,b_def ;
        async Task<string> GetPositionTask()
        {
            // The trip id is sent as a query parameter on the server address taken from resources.
            string strURL = string.Format("{0}/Data/TripMap?TripId={1}", this.GetString(Resource.String.server_url), ROUTE_ID);
            string data = await APITask.GetData(strURL);
            return data;
        }

        /// <summary>
        /// Runs as async void, so callers do not wait for it; the progress spinner is shown for the
        /// length of the request.
        /// </summary>
        async void GetLastPosition() {


            if (EcoApp.IS_CONNECTED(this))
            {

                this.SetProgressBarIndeterminateVisibility(true);

                string data = await GetPositionTask();

                RouteMap.Response obj = null;
                try
                {
                    obj = string.IsNullOrEmpty(data) ? null : Newtonsoft.Json.JsonConvert.DeserializeObject<RouteMap.Response>(data);
                }
                catch (JsonException)
                {
                }

                // The response must carry START, END and BEHAVES.
                if (obj != null && obj.START != null && obj.END != null && obj.BEHAVES != null)
                {
                    addPolyline(obj.POLYLINE, obj.START.ADDR, obj.END.ADDR ,obj.START.DATE,obj.END.DATE,obj.BEHAVES);
                    this.SetProgressBarIndeterminateVisibility(false);
                   

                }
                else
                {
                    // On an empty or unreadable reply the dialog offers a retry that reruns this
                    // whole method.
                    this.RunOnUiThread(ShowDownloadError);
                    this.SetProgressBarIndeterminateVisibility(false);
                }
            }
            else
                this.RunOnUiThread(ShowConnectionError);
          
        }








		protected override void OnCreate (Bundle bundle)
		{
		

            // Without an ID extra the activity is finished; -1 is the fallback if the extra holds
            // no long.
            if (Intent.Extras != null && Intent.HasExtra("ID"))
            { ROUTE_ID = Intent.GetLongExtra("ID",-1); Log.Info("ROUTE_ID",ROUTE_ID.ToString()); }
            else Finish();


			// Window features must be requested before SetContentView adds content, so this comes
			// first.
			RequestWindowFeature (WindowFeatures.IndeterminateProgress);
			base.OnCreate (bundle);
			
	        SetContentView(Resource.Layout.activity_route_map);

            // The title is shown upper-cased in the app's bold font through a span over the whole
            // text.
            SpannableString s = new SpannableString(this.Title.ToUpper());
            s.SetSpan(new CustomTypefaceSpan("", EcoApp.GetFontBold(this)), 0, s.Length(), SpanTypes.ExclusiveExclusive);
            Java.Lang.ICharSequence t = s.SubSequenceFormatted(0, s.Length());
            ActionBar.TitleFormatted = t;
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            // Hides the home icon and zeroes its width so it takes no space.
            ImageView icon = (ImageView)FindViewById(Android.Resource.Id.Home);
            icon.Visibility = ViewStates.Gone;
            icon.LayoutParameters.Width = 0;

			InitMapFragment ();


            // Commit only schedules the fragment transaction, so the map may not be available yet;
            // OnResume calls this again.
            SetupMapIfNeeded(); 
            
		}


        protected override void  OnPause()
        {
            base.OnPause();

        
            // _map is still null if the map was never obtained.
            if (_map != null)
                _map.MyLocationEnabled = false;
        }


        void CameraChanges(object sender, GoogleMap.CameraChangeEventArgs e)
        {
            // Unsubscribes itself, so the handler runs for the first camera change only and does
            // nothing else.
            _map.CameraChange -= CameraChanges;

        }

		protected override void OnResume ()
		{
			base.OnResume ();
			SetupMapIfNeeded ();

		
            // Keeps the my-location layer off every time the activity returns to the foreground.
            if (_map != null)
                _map.MyLocationEnabled = false;
		}



        void addPolyline(string _encoded_polyline, string s_addr, string e_addr, string s_date, string e_date,List<RouteMap.Behave> behaves)
        {
            // Collects every route point so the camera can later be fitted to the whole line.
            LatLngBounds.Builder bounds = new LatLngBounds.Builder();

            // The decoder returns null for an empty string and an empty list for a malformed one;
            // a route without points has nothing to draw.
            List<LatLng> points = PolylineDecoder.DecodePolylinePoints(_encoded_polyline);
            if (points == null || points.Count == 0)
                return;
            PolylineOptions line = new PolylineOptions().InvokeWidth(10).InvokeColor(Android.Graphics.Color.Red);

                foreach (LatLng point in points)
                {
                    line.Add(point);
                    bounds.Include(point);
                }
                _map.AddPolyline(line);

                // Start and end markers sit on the first and last decoded points, not on the START
                // and END coordinates, titled with the date and showing the address as snippet.
                MarkerOptions startMarker = new MarkerOptions()
                    .SetPosition(points.First())
                    .SetTitle(s_date)
                    .SetSnippet(s_addr)
                    .InvokeIcon(iconStart);
                
                

                _map.AddMarker(startMarker);


                MarkerOptions endMarker = new MarkerOptions()
                    .SetPosition(points.Last())
                    .SetTitle(e_date)
                    .SetSnippet(e_addr)
                    .InvokeIcon(iconEnd);

                _map.AddMarker(endMarker);



                // Event markers use each event's own coordinates; they are not added to bounds, so
                // one far from the route may fall outside the framed area.
                foreach (RouteMap.Behave behave in behaves)
                {
                    MarkerOptions behaveMarker = new MarkerOptions()
                    .SetPosition(new LatLng(behave.LAT, behave.LNG))
                    .SetTitle(getTitle(behave.TYPE))
                    .SetSnippet(behave.DATE)
                    .InvokeIcon(getIcon(behave.TYPE));
                    _map.AddMarker(behaveMarker);
                }

                // 120 is the padding in pixels between the route's bounds and the map edges.
                _map.AnimateCamera(CameraUpdateFactory.NewLatLngBounds(bounds.Build(), 120));
         }




        void addMarker(double _lat, double _lng)
        {

            MarkerOptions m = new MarkerOptions().SetPosition(new LatLng(_lat, _lng));

            _map.AddMarker(m);
            // Centres on the single point at zoom level 14.
            _map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(_lat, _lng), 14));

        }
		
		void AddMonkeyMarkersToMap ()
		{
			
		}
		
		void InitMapFragment()
		{
            // Reuses a fragment already registered under the tag, so a recreated activity does not
            // add a second map.
            _mapFragment = FragmentManager.FindFragmentByTag("map") as MapFragment;

            if (_mapFragment == null)
            {
                GoogleMapOptions mapOptions = new GoogleMapOptions()
                  .InvokeMapType(GoogleMap.MapTypeNormal)
                  .InvokeZoomControlsEnabled(true)                  
                  .InvokeCompassEnabled(false);
                FragmentTransaction fragTx = FragmentManager.BeginTransaction();
                    _mapFragment = MapFragment.NewInstance(mapOptions);
                fragTx.Add(Resource.Id.map, _mapFragment, "map");
                fragTx.Commit();
            }


		}
		
		void SetupMapIfNeeded ()
		{
			// Once _map is set, later calls skip everything, so icons load and the download starts
			// at most once per activity instance.
			if (_map == null)
			{
				_map = _mapFragment.Map;

                if (_map != null)
                {
                    iconStart = BitmapDescriptorFactory.FromResource(Resource.Drawable.start);
                    iconEnd = BitmapDescriptorFactory.FromResource(Resource.Drawable.finish);

                    b_left = BitmapDescriptorFactory.FromResource(Resource.Drawable.car_left);
                    b_right = BitmapDescriptorFactory.FromResource(Resource.Drawable.car_right);
                    b_speed = BitmapDescriptorFactory.FromResource(Resource.Drawable.car_speed);
                    b_def = BitmapDescriptorFactory.FromResource(Resource.Drawable.behave_default);



                    // The icons above must exist before this runs, since the drawing step uses
                    // them.
                    GetLastPosition();
                    

                    _map.CameraChange += CameraChanges;

                   _map.MyLocationEnabled = false;

                }

            }
		}

        public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
            case Android.Resource.Id.Home:
            
                // The up button finishes the activity with the same slide-out animation as the
                // back key.
                this.Finish();
                 this.OverridePendingTransition(Resource.Animation.in_left, Resource.Animation.out_right);

                return true;

            }
            

            return base.OnOptionsItemSelected(item);

		}

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            this.OverridePendingTransition(Resource.Animation.in_left, Resource.Animation.out_right);
        }


        /// <summary>
        /// Maps each event type to its localized label; a value outside the listed cases gets an
        /// empty title.
        /// </summary>
        public string getTitle(RouteMap.BehaveType type)
        {
            switch (type)
            {
                case RouteMap.BehaveType.ACCELERATION: return GetString(Resource.String.behave_acceleration); 
                case RouteMap.BehaveType.BRAKING: return GetString(Resource.String.behave_braking); 
                case RouteMap.BehaveType.LEFT_CURVE: return GetString(Resource.String.behave_left_curve); 
                case RouteMap.BehaveType.OVER_RPM: return GetString(Resource.String.behave_rpm); 
                case RouteMap.BehaveType.OVER_SPEED: return GetString(Resource.String.behave_speed); 
                case RouteMap.BehaveType.RIGHT_CURVE: return GetString(Resource.String.behave_right_curve); 
                case RouteMap.BehaveType.IDLING: return GetString(Resource.String.behave_idle); 

                default: return string.Empty; 




            }
         
        }


        /// <summary>
        /// Only left curve, right curve and over-speed have their own icons; every other type,
        /// braking and acceleration included, uses the default one.
        /// </summary>
        public BitmapDescriptor getIcon(RouteMap.BehaveType type)
        {
            switch (type)
            {
               
                case RouteMap.BehaveType.LEFT_CURVE: return b_left; 
            
                case RouteMap.BehaveType.RIGHT_CURVE: return b_right; 
               
                case RouteMap.BehaveType.OVER_SPEED: return b_speed; 
               
                default: return b_def; 




            }

        }



        void ShowDownloadError()
        {
            // The retry action reruns GetLastPosition, which checks the connection again before
            // downloading.
            CustomDialog.CustomAlertDialog(this, GetString(Resource.String.info),
                                       GetString(Resource.String.msg_server_nok),
                                       GetString(Resource.String.btn_cancel),
                                       GetString(Resource.String.btn_try_again), () => { this.GetLastPosition(); }).Show();

        }
        void ShowConnectionError()
        {
            // Same dialog with the connection message; retry goes through the connectivity check
            // again.
            CustomDialog.CustomAlertDialog(this, GetString(Resource.String.info),
                               GetString(Resource.String.cnx_error),
                               GetString(Resource.String.btn_cancel),
                               GetString(Resource.String.btn_try_again), () => { this.GetLastPosition(); }).Show();
        }

	}
}
