/*
 * Provides a base activity with a sliding left menu that lists a driver ranking fetched from the
 * server, together with the fragment that shows this list. SlideMenuActivity places a
 * LeftMenuFragment in the menu frame and implements RankListener. The fragment calls DownloadRank
 * when its activity is created and whenever a refresh control is tapped. DownloadRank switches the
 * fragment to its loader and awaits the JSON. It then stores the parsed list in EcoApp.RankItems
 * and notifies the fragment's adapter, or shows the refresh container on an empty response or no
 * network. Subclasses can also register a receiver that finishes the activity when a shared
 * broadcast arrives.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.OS;
using Android.Content;
using Java.IO;
using Android.Content.PM;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Android.Util;
using Android.Support.V4.App;


namespace ECO
{
	public class SlideMenuActivity : SlidingMenuSharp.App.SlidingFragmentActivity,RankListener
	{
		protected Fragment Frag;

		/// <summary>
		/// Finishes the activity when another screen asks every screen to close, as logout does.
		/// </summary>
		private BroadcastReceiver baseActivityReceiver;

		/// <summary>
		/// This and unRegisterBaseActivityReceiver must be called as a pair. Unregistering a
		/// receiver that was never registered, or unregistering it twice, makes UnregisterReceiver
		/// throw.
		/// </summary>
		protected void registerBaseActivityReceiver ()
		{
			baseActivityReceiver = new BaseActivityReceiver (this);
			RegisterReceiver (baseActivityReceiver, new IntentFilter ("pl.ecologic.FINISH_ALL_ACTIVITIES_ACTIVITY_ACTION"));
		}

		protected void unRegisterBaseActivityReceiver ()
		{
			UnregisterReceiver (baseActivityReceiver);
		}

		/// <summary>
		/// Keeps a reference to its activity for as long as it stays registered, and closes that
		/// activity on any matching broadcast.
		/// </summary>
		private class BaseActivityReceiver : BroadcastReceiver
		{
			private SlideMenuActivity _activity;

			public BaseActivityReceiver (SlideMenuActivity activity)
			{
				_activity = activity;
			}

			public override void OnReceive (Context context, Intent intent)
			{
				_activity.Finish ();
			}
		}


		/// <summary>
		/// The request URL carries the current driver id as a query parameter. Any error handling
		/// is left to APITask.GetData, and a null or empty result is treated as no data by the
		/// caller.
		/// </summary>
		private async Task<string> DownloadRankTask ()
		{
			var url = string.Format ("{0}/Data/Rank?DriverId={1}", GetString (Resource.String.url), EcoApp.GetDriverId (this));
			return await APITask.GetData (url);
		}

		public async void DownloadRank ()
		{
			// Frag can be null here if a restored state found no fragment in the frame, so one is
			// created and committed the same way OnCreate does it.
			if (Frag == null) {	
				var ft = this.SupportFragmentManager.BeginTransaction ();
				Frag = new LeftMenuFragment (this);
				ft.Replace (Resource.Id.fragLeft, Frag);
				ft.Commit ();
			}

			// ShowLoader is called before the await, so the progress bar is visible for the whole
			// download.
			if (EcoApp.IS_CONNECTED (this)) {
				((LeftMenuFragment)Frag).ShowLoader ();
				var json_data = await DownloadRankTask ();
				// The screen may have been left during the download; its fragment has no activity then.
				if (Frag.Activity == null)
					return;
				// Only the shared EcoApp.RankItems is replaced. The adapter is not given the new
				// list; it is only told that the data changed.
				if (!string.IsNullOrEmpty (json_data)) {			
					var json_list = JsonConvert.DeserializeObject<List<RankItem>> (json_data);
					EcoApp.RankItems = json_list;
					((LeftMenuFragment)Frag)._RankAdapter.NotifyDataSetChanged ();
					((LeftMenuFragment)Frag).IsData ();
				} else {	
					// Unlike ShowLoader and IsData, NoData changes the views directly, so the call
					// is wrapped in RunOnUiThread here.
					RunOnUiThread (() => {
						((LeftMenuFragment)Frag).NoData ();
					});
				}		
			} else {
				RunOnUiThread (() => {		
					((LeftMenuFragment)Frag).NoData ();
				});
			}
		}

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			// set the Behind View
			SetBehindContentView (Resource.Layout.left_menu_frame);

			// After a restore, the fragment manager has already re-added the retained fragment, so
			// it is looked up instead of being replaced.
			if (savedInstanceState == null) {
				// Create a new fragment and a transaction.
				Android.Support.V4.App.FragmentTransaction ft = this.SupportFragmentManager.BeginTransaction ();
				Frag = new LeftMenuFragment (this);
				ft.Replace (Resource.Id.fragLeft, Frag);
				ft.Commit ();
			} else {
				Frag = this.SupportFragmentManager.FindFragmentById (Resource.Id.fragLeft);
			}	
			// customize the SlidingMenu
			SlidingMenu.ShadowWidthRes = Resource.Dimension.shadow_width;
			SlidingMenu.BehindOffsetRes = Resource.Dimension.slidingmenu_offset;
			SlidingMenu.ShadowDrawableRes = Resource.Drawable.shadow;
			SlidingMenu.FadeDegree = 0.25f;
			SlidingMenu.TouchModeAbove = SlidingMenuSharp.TouchMode.Fullscreen;
			this.ActionBar.SetDisplayHomeAsUpEnabled (true);

		}
	}

	/// <summary>
	/// Shows the rank list, a progress bar and a refresh container, switching which of them is
	/// visible, and forwards refresh taps to its RankListener.
	/// </summary>
	public class LeftMenuFragment : Android.Support.V4.App.Fragment
	{
		private Context _context;
		private LinearLayout refreshContainer;
		private TextView tbrefreshText;
		private Button refreshBt;		
		private Android.Widget.ProgressBar progress;
		private RankListener rankListener;
		private ImageView ic_refresh;

		public LeftMenuFragment ()
		{
		}

		public LeftMenuFragment (Context context) : base ()
		{
			_context = context;
		}

		public RankAdapter _RankAdapter  { get; set; }

		public ListView list{ get; set; }

		/// <summary>
		/// The work is posted through the attached activity, so this must only be called while the
		/// fragment is attached; Activity is null otherwise.
		/// </summary>
		public void ShowLoader ()
		{
			this.Activity.RunOnUiThread (() => {
				refreshContainer.Visibility = ViewStates.Gone;
				list.Visibility = ViewStates.Invisible;
				progress.Visibility = ViewStates.Visible;
			});
		}

		public void IsData ()
		{
			this.Activity.RunOnUiThread (() => {
				progress.Visibility = ViewStates.Gone;
				refreshContainer.Visibility = ViewStates.Gone;
				list.Visibility = ViewStates.Visible;
			});
		}

		/// <summary>
		/// This changes views directly, so callers must already be on the UI thread.
		/// </summary>
		public void NoData ()
		{
			progress.Visibility = ViewStates.Gone;
			list.Visibility = ViewStates.Invisible;
			refreshContainer.Visibility = ViewStates.Visible;
		}

		/// <summary>
		/// Starts the first download once the activity exists. rankListener was set earlier, in
		/// OnAttach.
		/// </summary>
		public override void OnActivityCreated (Bundle savedInstanceState)
		{
			base.OnActivityCreated (savedInstanceState);
			rankListener.DownloadRank ();
		}

		/// <summary>
		/// Clearing the listener on detach means the retained fragment no longer holds the old
		/// activity through it.
		/// </summary>
		public override void OnDetach ()
		{
			base.OnDetach ();
			rankListener = null;
		}

		public override void OnAttach (Android.App.Activity activity)
		{
			base.OnAttach (activity);
			rankListener = (RankListener)activity;
			// Android recreates the fragment through the parameterless constructor, which sets no context.
			if (_context == null)
				_context = activity;
		}

		/// <summary>
		/// Handlers are removed here and added again in OnResume, so repeated resumes do not stack
		/// handlers and each tap starts only one download.
		/// </summary>
		public override void OnPause ()
		{
			base.OnPause ();
			refreshBt.Click -= RefreshData;
			ic_refresh.Click -= RefreshData;
		}

		public override void OnResume ()
		{
			base.OnResume ();
			refreshBt.Click += RefreshData;
			ic_refresh.Click += RefreshData;

		}

		/// <summary>
		/// RetainInstance keeps this object across configuration changes. OnCreate is then skipped,
		/// but OnCreateView runs again and rebuilds every view field.
		/// </summary>
		public override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			RetainInstance = true;
		}



		public override View OnCreateView (LayoutInflater inflater, ViewGroup p1, Bundle p2)
		{
			var view = inflater.Inflate (Resource.Layout.left_menu, null);
			var tb = view.FindViewById<TextView> (Resource.Id.tbImaging);
			tb.SetTypeface (EcoApp.GetFontBold (this.Activity.BaseContext), Android.Graphics.TypefaceStyle.Normal);		
			list = view.FindViewById<ListView> (Resource.Id.lv);		
			// _context is the activity from OnAttach when Android recreated the fragment through
			// the parameterless constructor.
			_RankAdapter = new RankAdapter (_context, this.Activity);
			list.Adapter = _RankAdapter;

			refreshContainer = view.FindViewById<LinearLayout> (Resource.Id.refreshContainer);	
			tbrefreshText = view.FindViewById<TextView> (Resource.Id.tbrefreshText);		
			refreshBt = view.FindViewById<Button> (Resource.Id.refreshBt);
			tbrefreshText.SetTypeface (EcoApp.GetFontNormal (_context), Android.Graphics.TypefaceStyle.Normal);		
			refreshBt.SetTypeface (EcoApp.GetFontBold (_context), Android.Graphics.TypefaceStyle.Normal);	
			progress = view.FindViewById<Android.Widget.ProgressBar> (Resource.Id.progress);	

			ic_refresh = view.FindViewById<ImageView> (Resource.Id.ic_refresh);	

			return view;
		}

		private void RefreshData (object sender, EventArgs e)
		{					
			rankListener.DownloadRank ();
		}

	}




}
