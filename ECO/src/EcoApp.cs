/*
 * Sets up process-wide state at start-up and offers static helpers that other code calls with a
 * Context. Login name, driver id, login flag and monitor flag sit in a private "userPrefs" store,
 * while the wifi-only and push_end_route settings sit in the default shared preferences. Login and
 * Driver_Id are static caches: GetDriverId and CheckLogin reload both from the store, while
 * GetLogin reads the store only while Login is null. OnCreate loads three fonts, creates empty
 * route and rank lists and an EcoItem, and configures the image loader.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.Preferences;
using Android.Graphics;
using Com.Nostra13.Universalimageloader.Core;
using Com.Nostra13.Universalimageloader.Core.Assist;
using Com.Nostra13.Universalimageloader.Core.Display;
using Android.Util;

namespace ECO
{
	[Application]
	public class EcoApp : Application
	{
		/// <summary>
		/// Keys in the "userPrefs" store returned by GetPrefer.
		/// </summary>
		public const string PREFS_LOGIN = "login";
		public const string PREFS_IS_FIRST = "isFirstUse";
		public const string PREFS_IS_LOGGED = "isLogged";
		public const string PREFS_DRIVER_ID = "driver_id";
		public const string PREFS_MONITOR = "monitor";
		
		/// <summary>
		/// Xamarin.Android needs this constructor to wrap the Java-side application instance.
		/// </summary>
		public EcoApp (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{

		}

		/// <summary>
		/// True only when an active network exists and reports itself connected; with no active
		/// network the result is false.
		/// </summary>
		public static bool IS_CONNECTED(Context context) {
			ConnectivityManager cm = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
			NetworkInfo net = cm.ActiveNetworkInfo;
			if(net != null && net.IsConnected){
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// The result is false only when "only_wifi" is set and an active network's type name is
		/// not "WIFI". With no active network the result is still true, and without the setting the
		/// network is not checked.
		/// </summary>
		public static bool DOWNLOAD_MAP(Context context) {
			bool retVal = true;
			ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(context);
			bool only_wifi = preferences.GetBoolean("only_wifi", false);
			if(only_wifi){
				ConnectivityManager cm = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
				NetworkInfo net = cm.ActiveNetworkInfo;
				if(net != null && net.TypeName != "WIFI"){
					retVal = false;
				}
			}
			return retVal;
		}
		
		//FUNCTION TO HANDLE LOGIN PREFERENCES
		public static void LogUser(string login, int ID, bool monitor, Context context){
			ISharedPreferences pref = GetPrefer(context);
			ISharedPreferencesEditor prefEdit = pref.Edit();
			prefEdit.PutInt (PREFS_DRIVER_ID, ID);
			prefEdit.PutString (PREFS_LOGIN, login);
			prefEdit.PutBoolean (PREFS_IS_LOGGED, true);
			prefEdit.PutBoolean (PREFS_MONITOR, monitor);
			prefEdit.Commit ();
		}
		
		//FUNCTION TO HANDLE LOGOUT PREFERENCES
		public static void LogOutUser(Context context){
			ISharedPreferences pref = GetPrefer(context);
			ISharedPreferencesEditor prefEdit = pref.Edit();
			// The driver id and monitor flag are left in place, so GetDriverId still returns the
			// last stored id after logout.
			prefEdit.Remove (PREFS_LOGIN);
			prefEdit.PutBoolean (PREFS_IS_LOGGED, false);
			prefEdit.Commit ();

			// Push unregistration runs as a background task, and only when the device is
			// registered both locally and on the server.
			if(PushClient.IsRegistered(context) && PushClient.IsRegisteredOnServer(context)){
				UnregisterPushAsync t = new UnregisterPushAsync(context);
				t.Execute();
			}
		}
		
		//FUNCTION TO GET USER LOGIN
		public static string Login { get; set; }
		public static string GetLogin(Context context)
		{
			// A missing login is read as an empty string, not null, so after one read the store is
			// not consulted again. LogUser does not update this cache, but GetDriverId and
			// CheckLogin do.
			if(Login == null){
				ISharedPreferences pref = GetPrefer(context);
				Login = pref.GetString(PREFS_LOGIN, string.Empty);
				Driver_Id = pref.GetInt (PREFS_DRIVER_ID, -1);
			}
			return Login;
		}

		public static int Driver_Id { get; set; }
		public static int GetDriverId(Context context)
		{
			// Always rereads the store, returning -1 when no id was saved, and refreshes Login as
			// a side effect.
			ISharedPreferences pref = GetPrefer(context);
			Login = pref.GetString(PREFS_LOGIN, string.Empty);
			Driver_Id = pref.GetInt (PREFS_DRIVER_ID, -1);
			return Driver_Id;
		}
		
		//FUNCTION TO CHECK LOGIN
		public static bool CheckLogin(Context context){
			ISharedPreferences pref = GetPrefer(context);
			// Both caches are refreshed here as well; the result is the stored flag, false if it
			// was never written.
			Login = pref.GetString(PREFS_LOGIN, string.Empty);
			Driver_Id = pref.GetInt (PREFS_DRIVER_ID, -1);
			return pref.GetBoolean(PREFS_IS_LOGGED, false);
		}
		
		//FUNCTION TO CHECK IF IT IS FIRST ENTER IN APPLICATION
		public static bool IsFirstUse(Context context){
			ISharedPreferences pref = GetPrefer(context);
			// The flag defaults to true, so every call returns true until PutFirstUse stores
			// false.
			return pref.GetBoolean(PREFS_IS_FIRST, true);
		}
		
		//FUNCTION TO PUT THAT APP WAS STARTED
		public static void PutFirstUse(Context context){
			ISharedPreferences pref = GetPrefer(context);
			ISharedPreferencesEditor prefEdit = pref.Edit();
			prefEdit.PutBoolean (PREFS_IS_FIRST, false);
			prefEdit.Commit ();
		}
		
		//FUNCTION TO GET BOLD FONTS
		public static Typeface FontBold { get; set; }
		public static Typeface GetFontBold(Context context) {
			// OnCreate already fills all three fonts, so this lazy path runs only if a font
			// property was set back to null.
			if(FontBold == null){
				FontBold = Typeface.CreateFromAsset(context.Assets, "fonts/bold.ttf");
			}
			return FontBold;
		}
		
		//FUNCTION TO GET BLACK FONTS
		public static Typeface FontBlack { get; set; }
		public static Typeface GetFontBlack(Context context) {
			if(FontBlack == null){
				FontBlack = Typeface.CreateFromAsset(context.Assets, "fonts/black.ttf");
			}
			return FontBlack;
		}
		
		//FUNCTION TO GET NORMAL FONTS
		public static Typeface FontNormal { get; set; }
		public static Typeface GetFontNormal(Context context) {
			if(FontNormal == null){
				FontNormal = Typeface.CreateFromAsset(context.Assets, "fonts/normal.ttf");
			}
			return FontNormal;
		}
		
		//FUNCTION TO GET MAIN CATEGORIES
		public static string[] MainCategories(Context context){
			return context.Resources.GetStringArray(Resource.Array.driver_mode);
		}
		
		//ROUTES
		public static List<RouteItem> RouteItems { get; set; }
		
		//RANKING ROUTES
		public static List<RankItem> RankItems { get; set; }
		
		//RANK TAGS
		public static List<Tag> Tags { get; set; }
		
		/// <summary>
		/// All login and monitor keys go through this private store, kept apart from the default
		/// preferences.
		/// </summary>
		public static ISharedPreferences GetPrefer(Context context){
			return context.GetSharedPreferences("userPrefs", FileCreationMode.Private);
		}
		
		public static EcoItem Eco_Item { get; set; }

        public override void OnCreate(){
			base.OnCreate ();
			Android.Util.Log.Info("APP_START", "ON CREATE");

            ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(this);
            // Writes the default only when the key is absent, so a value the user already chose is
            // kept.
            if(!preferences.Contains("push_end_route"))
            {
                ISharedPreferencesEditor edit = preferences.Edit();
                edit.PutBoolean("push_end_route", true).Commit();
            }
			// -1 matches the "no id" default that the readers use.
			Driver_Id = -1;

			FontBold = Typeface.CreateFromAsset(this.Assets, "fonts/bold.ttf");
			FontBlack = Typeface.CreateFromAsset(this.Assets, "fonts/black.ttf");
			FontNormal = Typeface.CreateFromAsset(this.Assets, "fonts/normal.ttf");
			
			//CURRENT ROUTE WITHOUT USER LOGIN
			RouteItems = new List<RouteItem>();
			Eco_Item = new EcoItem();

			//NEW COLLECTION FOR RANKING ROUTES
			RankItems = new List<RankItem>();

			// Images fade in over 300 ms, are cached on disc and are decoded as RGB565, which uses
			// two bytes per pixel.
			DisplayImageOptions options = new DisplayImageOptions.Builder()
				.Displayer(new FadeInBitmapDisplayer(300)) 
				.ResetViewBeforeLoading()
				.CacheOnDisc(true) 
				.ImageScaleType(ImageScaleType.Exactly) 
				.BitmapConfig(Bitmap.Config.Rgb565)
				.Build();
			// Keeps one size of each image in memory and decodes with five threads.
			ImageLoaderConfiguration config = new ImageLoaderConfiguration
				.Builder(this.ApplicationContext)
				.DefaultDisplayImageOptions(options)
				.DenyCacheImageMultipleSizesInMemory()
				.ThreadPoolSize(5)
				.Build();
			// ImageLoader.Instance must be initialised before it can display images.
			ImageLoader.Instance.Init(config);
		}
		
		//FUNCTION ENABLE DETECT MOVEMENT FEATURE
		public static void EnableEcoService(Context context, bool enable) {
			// XOR is true only when the stored flag differs from the request; stored false with
			// enable true switches everything on, and equal values do nothing. LogUser writes this
			// same flag without touching the receivers.
			bool serviceEnabled = GetPrefer(context).GetBoolean(PREFS_MONITOR, false);
			if (serviceEnabled ^ enable) {
				ComponentEnabledState state = enable ? ComponentEnabledState.Enabled : ComponentEnabledState.Disabled;
				ComponentName component = new ComponentName(context, Java.Lang.Class.FromType(typeof(EcoReceiver)));
				// All three receivers get the same state, and DontKillApp keeps the running
				// process alive while it changes.
				context.PackageManager.SetComponentEnabledSetting(component, state, ComponentEnableOption.DontKillApp);
				component = new ComponentName(context, Java.Lang.Class.FromType(typeof(RestartReceiver)));
				context.PackageManager.SetComponentEnabledSetting(component, state, ComponentEnableOption.DontKillApp);
				component = new ComponentName(context, Java.Lang.Class.FromType(typeof(BootReceiver)));
				context.PackageManager.SetComponentEnabledSetting(component, state, ComponentEnableOption.DontKillApp);

				ISharedPreferencesEditor preferences = GetPrefer(context).Edit();
				preferences.PutBoolean(PREFS_MONITOR, enable)
					.Commit();
				// The broadcast goes out after the new flag is committed, on every change in
				// either direction.
				context.SendBroadcast(new Intent(context.GetString(Resource.String.intent_start_eco)));
			}
		}
	}
}
