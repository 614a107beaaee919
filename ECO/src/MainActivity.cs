/*
 * Runs the home screen: a two-page ViewPager (eco summary and routes) under a tab indicator, a
 * sliding side menu, a day spinner and an action-bar menu. Picking a spinner entry stores its
 * position in current and calls DownloadData. DownloadData fetches one JSON response, replaces the
 * shared route, eco and tag data on EcoApp, refreshes whichever pager fragments already have
 * views, and shows or hides the animated on-route icon. The on-route menu item exists only after
 * OnCreateOptionsMenu has run. Push registration is tried on every resume, once OnCreate has found
 * the device and manifest suitable.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Newtonsoft.Json;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Text;
using Android.Text.Style;
using Android.Widget;
using Java.Net;
using Android.Util;
using System;
using System.Threading.Tasks;
using System.Security;
using DK.Fenrimex.Droid.ViewPagerIndicator;
using DK.Fenrimex.Droid.ViewPagerIndicator.Validate;
using SlidingMenuSharp;

namespace ECO
{
	[Activity (Label = "@string/app_name", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden,  ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/Theme.EcoSlide")] 
	
	
	public class MainActivity : SlideMenuActivity 
	{	
		public HomeAdapter _HomeAdapter;
		public ViewPager _HomePager;
		public TabPageIndicator _HomeIndicator;

		
		/// <summary>
		/// This is the spinner position, sent as the date parameter. "0" matches the first entry of
		/// Day_array.
		/// </summary>
		private string current = "0";
		
		/* Fragmenty */
		private fragment_eco _fragment_eco;
		private fragment_routes _fragment_routes;
		private List<global::Android.Support.V4.App.Fragment> fragments;
		
		private IMenuItem inrouteitem;
		
		/// <summary>
		/// Only OnCreate sets this. RegisterDevice does nothing while it is false.
		/// </summary>
		bool is_ready_for_push = false;
		public MainActivity ()
		{
		}
		

		protected override void OnResume ()
		{
			base.OnResume ();
			this.RegisterDevice ();
			Log.Info ("ECO", "ON RESUME");
		}

		private void RegisterDevice()
		{
			// Registration starts only when both the local check and the server check report no
			// registration. If either one reports a registration, nothing is sent.
			if (is_ready_for_push && !PushClient.IsRegistered (this) && !PushClient.IsRegisteredOnServer (this)) 
			{
				new RegisterPushAsync(this).Execute(PushHandlerBroadcastReceiver.SENDER_IDS);
			}

		}


		protected override void OnRestart ()
		{
			base.OnRestart ();
			
			Log.Info("ECO","ON RESTART");
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			// Pairs with the registerBaseActivityReceiver call in OnCreate.
			this.unRegisterBaseActivityReceiver();
		}
		

		protected override void OnCreate (Bundle bundle)
		{	

			// Window features must be requested before the content view is set, so this has to
			// come ahead of SetContentView below.
			this.RequestWindowFeature (WindowFeatures.IndeterminateProgress);
			
			base.OnCreate (bundle); 

			registerBaseActivityReceiver ();
			this.SendBroadcast(new Intent(GetString(Resource.String.finish_dialog_activity_action)));
			this.SendBroadcast(new Intent(GetString(Resource.String.finish_entries_activity_action)));
			Log.Info("ECO","ON CREATE");
			this.ActionBar.SetDisplayHomeAsUpEnabled(true);

			this.SetContentView(Resource.Layout.activity_main);
			
			// The platform home icon is hidden and given zero width, so the action bar keeps no
			// space for it.
			var home = (ImageView)this.FindViewById(global::Android.Resource.Id.Home);
			home.Visibility = ViewStates.Gone;
			home.LayoutParameters.Width = 0;

			
			var s = new SpannableString (this.Title.ToUpper());
			s.SetSpan (new CustomTypefaceSpan ("", EcoApp.GetFontBold (this)), 0, s.Length (), SpanTypes.ExclusiveExclusive);	
			var i = s.SubSequenceFormatted (0, s.Length ());
			ActionBar.TitleFormatted = i;

			/* Przygotowanie push notifications - testowanie */
			if (PushClient.CheckDevice (this) && PushClient.CheckManifest (this)) 
			{
				is_ready_for_push  = true;
			} 
			
			/* Fragmenty i adapter pagera */
			_fragment_eco = new fragment_eco(this);
			_fragment_routes = new fragment_routes(this);
			
			fragments = new List<global::Android.Support.V4.App.Fragment> ();
			fragments.Add (_fragment_eco);
			fragments.Add (_fragment_routes);
			
			this._HomeAdapter = new HomeAdapter(this, this.SupportFragmentManager, fragments);
			this._HomePager = FindViewById<ViewPager>(Resource.Id.viewPager);
			this._HomePager.Adapter = this._HomeAdapter;
			// With only two pages, this keeps both fragments alive. That way the tag lookups in
			// DownloadData can reach the routes page even while the eco page is showing.
			this._HomePager.OffscreenPageLimit = 3;
			
			this._HomeIndicator = FindViewById<TabPageIndicator>(Resource.Id.indicator);
			this._HomeIndicator._SlidingMenu = SlidingMenu;
			this._HomeIndicator.SetViewPager(this._HomePager);
			
			SlidingMenu.TouchModeAbove = TouchMode.Fullscreen;
			
			var textView = FindViewById<TextView> (Resource.Id.RoutesText);
			textView.SetTypeface (EcoApp.GetFontNormal (this), TypefaceStyle.Normal);
	
			var spinner = FindViewById<Spinner> (Resource.Id.spinner);
			var items = this.Resources.GetStringArray (Resource.Array.Day_array);
			var adapter = new SpinnerAdapter (items,this);
			
			
			// The handler is attached before the adapter. Once laid out, the spinner reports its
			// first selection, position 0, and that triggers the first DownloadData, since
			// OnCreate never calls it directly.
			spinner.ItemSelected += spinner_ItemSelected;
			spinner.Adapter = adapter;


			// The welcome dialog is marked as used right after Show, whichever button is then
			// chosen, so it appears only on the first launch. Its next-step action opens the
			// tutorial.
			if(EcoApp.IsFirstUse(this)) 
			{
			RunOnUiThread (()=>
				       		{
				CustomDialog.CustomAlertDialog( this, GetString(Resource.String.HelloDriver) + " " + EcoApp.Login, GetString(Resource.String.messaage_first_launch), GetString(Resource.String.cancel),GetString(Resource.String.next_step), GoToTutorial).Show();
							EcoApp.PutFirstUse(this);
				       }
				       );
			}
	        
		}
		private void GoToTutorial(){
			this.StartActivity(typeof(TutorialActivity));
			OverridePendingTransition(Resource.Animation.slide_in_right,Resource.Animation.slide_out_left);
		}

		private async Task<string> GetDataTask() {
			
			// For example, driver 42 with the third spinner entry selected requests the weburl
			// resource followed by /Data/Android2?DriverId=42&date=2.
			var url = string.Format("{0}/Data/Android2?DriverId={1}&date={2}"
				,GetString(Resource.String.weburl)
				,EcoApp.GetDriverId (this.ApplicationContext)
				,this.current);
			
			return await APITask.GetData(url);
			
		}
		
		
		/// <summary>
		/// A null or empty reply is handled like a lost connection: it shows an error dialog whose
		/// retry action is this method itself.
		/// </summary>
		private async void DownloadData()
		{
			
			if (EcoApp.IS_CONNECTED ( this ))
			{
				this.SetProgressBarIndeterminateVisibility(true);
				
				var json_data = await GetDataTask ();
				
				if(!string.IsNullOrEmpty(json_data)) {
					RunOnUiThread(() => { 
						var ResponseData = JsonConvert.DeserializeObject<ResponseData>(json_data);
						
						EcoApp.RouteItems.Clear();
						
						EcoApp.RouteItems = ResponseData.ROUTES;
						EcoApp.Eco_Item = ResponseData.ECO;
						/* Bardzo brzydki hack, chce ustawic globalnie adaptery tagów i na starcie włanczyc filtr Wszystkie - najzwyklejsze w świecie */
						EcoApp.Tags = new List<Tag>();
						EcoApp.Tags.Add(new Tag{ID = 0, NAME = this.GetString(Resource.String.ALL)});
						EcoApp.Tags.Add(new Tag{ID = -1, NAME = this.GetString(Resource.String.Without_tags)});
						foreach ( var tag in ResponseData.TAGS ) 
						{
							EcoApp.Tags.Add( tag );
						}						
						// HomeAdapter is a FragmentPagerAdapter, which adds each page under the tag
						// android:switcher:{pager id}:{position}; the null checks skip pages not made yet.
						var fragment_eco = (fragment_eco) SupportFragmentManager.FindFragmentByTag(string.Format( "android:switcher:{0}:{1}", Resource.Id.viewPager,0));
						if(fragment_eco !=null && fragment_eco.View != null)
						{
							fragment_eco.ChangeData();
						}
						
						var fragment_routes = (fragment_routes) SupportFragmentManager.FindFragmentByTag(string.Format( "android:switcher:{0}:{1}", Resource.Id.viewPager,1));
						if(fragment_routes !=null && fragment_routes.View != null)
						{
							fragment_routes.RoutesAdapter.NotifyDataSetChanged();
							// The routes adapter is told to redraw. A non-empty route list then
							// scrolls to the first row after the header, while an empty one shows
							// the no-data state.
							if(ResponseData.ROUTES.Count > 0) {
								fragment_routes.IsData();
								fragment_routes.list.SetSelectionAfterHeaderView ();
								
							} else {
								fragment_routes.NoData();
							}


						}
						// ON_ROUTE controls the spinning map icon. This needs inrouteitem, which
						// exists only after OnCreateOptionsMenu has run.
						ChangeDrivingIcon (ResponseData.ON_ROUTE);
						this.SetProgressBarIndeterminateVisibility(false);

					});
					
				} else {
					RunOnUiThread(() => {
						CustomDialog.CustomAlertDialog( this, GetString(Resource.String.error), GetString(Resource.String.message_download_error), GetString(Resource.String.cancel), GetString(Resource.String.retry), DownloadData).Show();
						this.SetProgressBarIndeterminateVisibility(false);

					});
				}
				
			} 
			else 
			{
				RunOnUiThread(() => {
					CustomDialog.CustomAlertDialog( this, GetString(Resource.String.error), GetString(Resource.String.messaage_download_error_internet), GetString(Resource.String.cancel), GetString(Resource.String.retry), DownloadData).Show();
				}
				              
				              );
				
				
			}
			
			
		}
		
		private void spinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e) {
			
			current = e.Position.ToString();
			DownloadData();
		}



		/// <summary>
		/// Showing makes the item visible and starts the rotate animation on its custom view.
		/// Hiding stops the animation, hides the item and invalidates the menu, so Android calls
		/// OnCreateOptionsMenu again and rebuilds the item hidden.
		/// </summary>
		private void ChangeDrivingIcon(bool show) {
			if (show) {
					this.inrouteitem.SetVisible(show);
					Animation anim; 
					anim = AnimationUtils.LoadAnimation(this, Resource.Animation.rotate);
					this.inrouteitem.ActionView.StartAnimation(anim);	
			} else {
					this.inrouteitem.ActionView.ClearAnimation ();
					this.inrouteitem.SetVisible (show);
					this.InvalidateOptionsMenu ();
			}
		}
		

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			MenuInflater.Inflate(Resource.Menu.activity_main, menu);
			this.inrouteitem = menu.FindItem(Resource.Id.inroute);
			

			var inflater = LayoutInflater;
			// The item's custom action view takes the taps. Clicking it opens MapActivity through
			// this handler, not through OnOptionsItemSelected.
			var mView = inflater.Inflate (Resource.Layout.action_imageview, null);
			mView.Click += delegate {
				this.StartActivity(new Android.Content.Intent(this, typeof(MapActivity )));
				OverridePendingTransition(Resource.Animation.slide_in_right,Resource.Animation.slide_out_left);
				};


			this.inrouteitem.SetActionView(mView);
			// Starts hidden. ChangeDrivingIcon shows it when a download reports the driver on a
			// route.
			this.inrouteitem.SetVisible (false);
			return true;
		}
		
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
	
			// Cases that open a screen only set myIntent; the start and slide transition happen
			// once after the switch. Home returns early after toggling the sliding menu, and
			// refresh reloads in place without opening anything.
			Intent myIntent = null;
			
			switch (item.ItemId) 
			{
				case global::Android.Resource.Id.Home:
					Toggle();
					
					return true;
					
				case Resource.Id.alarms:
					myIntent = new Intent (this, typeof(AlarmsActivity));
					break;
					
				case Resource.Id.menu_map:
					myIntent = new Intent (this, typeof(MapActivity));
					break;
					
				case Resource.Id.menu_settings:
					myIntent = new Intent (this, typeof(SettingsActivity));
					break;
					
				case Resource.Id.refresh:
					DownloadData();
					break;
					
                case Resource.Id.inroute:
					myIntent = new Intent (this, typeof(SettingsActivity));
					break;
			}
			
			if(myIntent!= null) 
			{
				this.StartActivity(myIntent);
				OverridePendingTransition(Resource.Animation.slide_in_right,Resource.Animation.slide_out_left);
			}
			
			return base.OnOptionsItemSelected(item);
		}


	}
}
