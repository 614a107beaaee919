// Stand-ins of the outside libraries the app binds: SlidingMenuSharp, StickyListHeaders (resources only),
// Universal Image Loader (keeps the address asked for; downloads nothing), Google Play Services maps (keeps
// markers, polylines and the camera; the map renderer is not rebuilt), the GCM push client (plain: the
// device hands out registration ids and delivers messages) and the TransID sign-in page (a code field and an
// OK button).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Host;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace SlidingMenuSharp
{
	public enum TouchMode
	{
		Margin = 0,
		Fullscreen = 1
	}

	/// <summary>Holds the menu behind the content; shown or shut by the activity.</summary>
	public class SlidingMenu : RelativeLayout
	{
		int shadowWidthRes, behindOffsetRes, shadowDrawableRes;

		public SlidingMenu(Context context) : base(context)
		{
		}

		public int ShadowWidthRes { get => shadowWidthRes; set => shadowWidthRes = Checked(value); }
		public int BehindOffsetRes { get => behindOffsetRes; set => behindOffsetRes = Checked(value); }
		public int ShadowDrawableRes { get => shadowDrawableRes; set => shadowDrawableRes = Checked(value); }
		public float FadeDegree { get; set; }
		public TouchMode TouchModeAbove { get; set; }
		public bool IsMenuShowing { get; private set; }

		public void Toggle() => IsMenuShowing = !IsMenuShowing;
		public void ShowContent() => IsMenuShowing = false;

		static int Checked(int resId)
		{
			Device.Current.ResourceTable.NameOf(resId);
			return resId;
		}
	}

	public partial class Resource
	{
		public partial class Attribute
		{
			public static int behindOffset, behindScrollScale, behindWidth, fadeDegree, fadeEnabled, mode, selectorDrawable,
				selectorEnabled, shadowDrawable, shadowWidth, touchModeAbove, touchModeBehind, viewAbove, viewBehind;
		}

		public partial class Id
		{
			public static int fullscreen, left, margin, right, selected_view, slidingmenumain;
		}

		public partial class Layout
		{
			public static int slidingmenumain;
		}

		public partial class Styleable
		{
			public static int[] SlidingMenu;
			public static int SlidingMenu_behindOffset, SlidingMenu_behindScrollScale, SlidingMenu_behindWidth, SlidingMenu_fadeDegree,
				SlidingMenu_fadeEnabled, SlidingMenu_mode, SlidingMenu_selectorDrawable, SlidingMenu_selectorEnabled, SlidingMenu_shadowDrawable,
				SlidingMenu_shadowWidth, SlidingMenu_touchModeAbove, SlidingMenu_touchModeBehind, SlidingMenu_viewAbove, SlidingMenu_viewBehind;
		}
	}
}

namespace SlidingMenuSharp.App
{
	public class SlidingFragmentActivity : Android.Support.V4.App.FragmentActivity
	{
		public SlidingFragmentActivity()
		{
			SlidingMenu = new SlidingMenu(this);
		}

		public SlidingMenu SlidingMenu { get; }

		public void SetBehindContentView(int layoutResID)
		{
			SlidingMenu.RemoveAllViews();
			LayoutInflater.Inflate(layoutResID, SlidingMenu, true);
		}

		public void Toggle() => SlidingMenu.Toggle();

		public override View FindViewById(int id) => base.FindViewById(id) ?? SlidingMenu.FindViewById(id);

		/// <summary>Back shuts an open menu before it leaves the screen.</summary>
		public override void OnBackPressed()
		{
			if (SlidingMenu.IsMenuShowing)
				SlidingMenu.ShowContent();
			else
				base.OnBackPressed();
		}

		internal override IEnumerable<View> WindowRoots => base.WindowRoots.Append(SlidingMenu);
	}
}

namespace StickyListHeaders
{
	public partial class Resource
	{
		public partial class String
		{
			public static int ApplicationName, Hello;
		}
	}
}

namespace Com.Nostra13.Universalimageloader.Core
{
	using Com.Nostra13.Universalimageloader.Core.Assist;
	using Com.Nostra13.Universalimageloader.Core.Display;

	public class ImageLoader : Java.Lang.Object
	{
		ImageLoaderConfiguration configuration;

		public static ImageLoader Instance { get; } = new ImageLoader();

		public void Init(ImageLoaderConfiguration configuration) => this.configuration ??= configuration;

		/// <summary>Records the address on the view; nothing is downloaded.</summary>
		public void DisplayImage(string uri, ImageView imageView)
		{
			if (configuration == null)
				throw new Java.Lang.IllegalStateException("ImageLoader must be init with configuration before using");
			imageView.ImageUri = uri;
		}
	}

	public sealed class DisplayImageOptions : Java.Lang.Object
	{
		DisplayImageOptions()
		{
		}

		public class Builder : Java.Lang.Object
		{
			/// <summary>
			/// Each builder call here ignores its argument, and Build gives empty options. In
			/// Universal Image Loader, these calls set the displayer, disc caching, scaling and
			/// bitmap config that are used when an image loads.
			/// </summary>
			public Builder Displayer(IBitmapDisplayer displayer) => this;
			public Builder ResetViewBeforeLoading() => this;
			public Builder CacheOnDisc(bool cacheOnDisc) => this;
			public Builder ImageScaleType(global::Com.Nostra13.Universalimageloader.Core.Assist.ImageScaleType imageScaleType) => this;
			public Builder BitmapConfig(Android.Graphics.Bitmap.Config bitmapConfig) => this;
			public DisplayImageOptions Build() => new DisplayImageOptions();
		}
	}

	public sealed class ImageLoaderConfiguration : Java.Lang.Object
	{
		ImageLoaderConfiguration()
		{
		}

		public class Builder : Java.Lang.Object
		{
			public Builder(Context context)
			{
			}

			/// <summary>
			/// These calls ignore their arguments, so the configuration holds no default options or
			/// thread pool size. The library's builder records them for the loader.
			/// </summary>
			public Builder DefaultDisplayImageOptions(DisplayImageOptions defaultDisplayImageOptions) => this;
			public Builder DenyCacheImageMultipleSizesInMemory() => this;
			public Builder ThreadPoolSize(int threadPoolSize) => this;
			public ImageLoaderConfiguration Build() => new ImageLoaderConfiguration();
		}
	}
}

namespace Com.Nostra13.Universalimageloader.Core.Assist
{
	public enum ImageScaleType
	{
		Exactly
	}

	public class FailReason : Java.Lang.Object
	{
	}

	public class SimpleImageLoadingListener : Java.Lang.Object
	{
		public virtual void OnLoadingStarted(string p0, View p1)
		{
		}

		public virtual void OnLoadingComplete(string p0, View p1, Android.Graphics.Bitmap p2)
		{
		}

		public virtual void OnLoadingCancelled(string p0, View p1)
		{
		}

		public virtual void OnLoadingFailed(string p0, View p1, FailReason p2)
		{
		}
	}
}

namespace Com.Nostra13.Universalimageloader.Core.Display
{
	public interface IBitmapDisplayer
	{
	}

	public class FadeInBitmapDisplayer : Java.Lang.Object, IBitmapDisplayer
	{
		public FadeInBitmapDisplayer(int durationMillis)
		{
		}
	}
}

namespace Android.Gms.Maps.Model
{
	public class LatLng : Java.Lang.Object
	{
		public LatLng(double latitude, double longitude)
		{
			// Both values are kept as given. The Maps LatLng clamps latitude to -90..90 and wraps
			// longitude into the range from -180 up to 180.
			Latitude = latitude;
			Longitude = longitude;
		}

		public double Latitude { get; }
		public double Longitude { get; }

		public override string ToString() => FormattableString.Invariant($"({Latitude:0.#####}, {Longitude:0.#####})");
	}

	public sealed class LatLngBounds : Java.Lang.Object
	{
		LatLngBounds(LatLng southwest, LatLng northeast)
		{
			Southwest = southwest;
			Northeast = northeast;
		}

		public LatLng Southwest { get; }
		public LatLng Northeast { get; }

		public sealed class Builder : Java.Lang.Object
		{
			readonly List<LatLng> points = new List<LatLng>();

			public Builder Include(LatLng point)
			{
				points.Add(point);
				return this;
			}

			public LatLngBounds Build()
			{
				if (points.Count == 0)
					throw new Java.Lang.IllegalStateException("no included points");
				// This takes the plain minimum and maximum on each axis, so points at longitudes
				// 170 and -170 give a box spanning -170..170. The Maps builder instead picks the
				// narrower span across the 180th meridian.
				return new LatLngBounds(new LatLng(points.Min(p => p.Latitude), points.Min(p => p.Longitude)),
					new LatLng(points.Max(p => p.Latitude), points.Max(p => p.Longitude)));
			}
		}
	}

	public sealed class BitmapDescriptor : Java.Lang.Object
	{
		internal BitmapDescriptor(int resourceId)
		{
			ResourceId = resourceId;
		}

		internal int ResourceId { get; }
	}

	public static class BitmapDescriptorFactory
	{
		public static BitmapDescriptor FromResource(int resourceId)
		{
			Device.Current.ResourceTable.NameOf(resourceId);
			return new BitmapDescriptor(resourceId);
		}
	}

	public sealed class MarkerOptions : Java.Lang.Object
	{
		internal LatLng Position;
		internal string Title, Snippet;
		internal BitmapDescriptor Icon;

		public MarkerOptions SetPosition(LatLng position) { Position = position; return this; }
		public MarkerOptions SetTitle(string title) { Title = title; return this; }
		public MarkerOptions SetSnippet(string snippet) { Snippet = snippet; return this; }
		public MarkerOptions InvokeIcon(BitmapDescriptor icon) { Icon = icon; return this; }
	}

	public sealed class Marker : Java.Lang.Object
	{
		internal Marker(MarkerOptions options)
		{
			if (options.Position == null)
				throw new Java.Lang.IllegalArgumentException("latlng cannot be null - a position is required.");
			Position = options.Position;
			Title = options.Title;
			Snippet = options.Snippet;
			Icon = options.Icon;
		}

		public LatLng Position { get; }
		public string Title { get; }
		public string Snippet { get; }
		internal BitmapDescriptor Icon { get; }
	}

	public sealed class PolylineOptions : Java.Lang.Object
	{
		internal readonly List<LatLng> Points = new List<LatLng>();
		internal float Width = 10;
		internal int Color = Android.Graphics.Color.Black;

		public PolylineOptions Add(LatLng point) { Points.Add(point); return this; }
		public PolylineOptions InvokeWidth(float width) { Width = width; return this; }
		public PolylineOptions InvokeColor(int color) { Color = color; return this; }
	}

	public sealed class Polyline : Java.Lang.Object
	{
		internal Polyline(PolylineOptions options)
		{
			Points = options.Points.ToList();
			Width = options.Width;
			Color = options.Color;
		}

		public IList<LatLng> Points { get; }
		public float Width { get; }
		public int Color { get; }
	}

}

namespace Android.Gms.Maps
{
	using Android.Gms.Maps.Model;

	public sealed class GoogleMapOptions : Java.Lang.Object
	{
		/// <summary>
		/// The options are ignored here, and NewInstance drops them too. In Maps, they set the map
		/// type and the zoom and compass controls.
		/// </summary>
		public GoogleMapOptions InvokeMapType(int mapType) => this;
		public GoogleMapOptions InvokeZoomControlsEnabled(bool enabled) => this;
		public GoogleMapOptions InvokeCompassEnabled(bool enabled) => this;
	}

	public sealed class CameraUpdate : Java.Lang.Object
	{
		internal LatLng Target;
		internal float Zoom;
		internal LatLngBounds Bounds;
		internal int Padding;
	}

	public static class CameraUpdateFactory
	{
		public static CameraUpdate NewLatLngZoom(LatLng latLng, float zoom) => new CameraUpdate { Target = latLng, Zoom = zoom };
		public static CameraUpdate NewLatLngBounds(LatLngBounds bounds, int padding) => new CameraUpdate { Bounds = bounds, Padding = padding };
	}

	/// <summary>Keeps what the app puts on the map and where the camera points; nothing is drawn.</summary>
	public sealed class GoogleMap : Java.Lang.Object
	{
		public const int MapTypeNormal = 1;

		internal readonly List<Marker> Markers = new List<Marker>();
		internal readonly List<Polyline> Polylines = new List<Polyline>();
		internal CameraUpdate Camera;

		public bool MyLocationEnabled { get; set; }
		public event EventHandler<CameraChangeEventArgs> CameraChange;

		public Marker AddMarker(MarkerOptions options)
		{
			var marker = new Marker(options);
			Markers.Add(marker);
			return marker;
		}

		public Polyline AddPolyline(PolylineOptions options)
		{
			var polyline = new Polyline(options);
			Polylines.Add(polyline);
			return polyline;
		}

		public void AnimateCamera(CameraUpdate update)
		{
			// The camera jumps at once, and CameraChange fires before AnimateCamera returns. In
			// Maps, the camera moves over time and the change is reported afterwards.
			Camera = update;
			CameraChange?.Invoke(this, new CameraChangeEventArgs());
		}

		public class CameraChangeEventArgs : EventArgs
		{
		}
	}

	/// <summary>Its map is ready once the fragment has been added to the activity.</summary>
	public class MapFragment : Android.App.Fragment
	{
		GoogleMap map;

		public static MapFragment NewInstance(GoogleMapOptions options) => new MapFragment();

		public GoogleMap Map => View == null ? null : map;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			map ??= new GoogleMap();
			return new FrameLayout(Activity) { DebugName = "map view" };
		}
	}
}

namespace Android.Lib
{
	/// <summary>Stand-in of the TransID sign-in page: OK returns the typed code, Back cancels.</summary>
	[Activity(Label = "TransID")]
	public class ActivityWeb : Activity
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			var layout = new LinearLayout(this);
			var code = new EditText(this) { DebugName = "code" };
			var ok = new Button(this) { DebugName = "ok", Text = "OK" };
			ok.Click += (sender, e) => {
				SetResult(Result.Ok, new Intent().PutExtra("code", code.Text));
				Finish();
			};
			layout.AddView(code);
			layout.AddView(ok);
			SetContentView(layout);
		}

		public override void OnBackPressed()
		{
			SetResult(Result.Canceled);
			base.OnBackPressed();
		}
	}
}

namespace Android.Gms.Common
{
	/// <summary>
	/// This class is empty here. The Play Services class has static checks such as
	/// IsGooglePlayServicesAvailable.
	/// </summary>
	public static class GooglePlayServicesUtil
	{
	}
}

namespace Android.Gms.Location
{
	public static class LocationServices
	{
	}
}

/// <summary>Stand-in of the GCM client: registration ids and flags live in the app's preferences; the device delivers.</summary>
public static class PushClient
{
	internal const string RegistrationAction = "com.google.android.c2dm.intent.REGISTRATION";
	internal const string MessageAction = "com.google.android.c2dm.intent.RECEIVE";
	const string PrefsName = "com.google.android.gcm";
	const string PropertyRegistrationId = "regId";
	const string PropertyOnServer = "onServer";

	static ISharedPreferences Prefs(Context context) => context.GetSharedPreferences(PrefsName, FileCreationMode.Private);

	/// <summary>
	/// This always gives true here. The GCM client's check rejects a device that lacks the GCM
	/// service.
	/// </summary>
	public static bool CheckDevice(Context context) => true;

	/// <summary>True when the manifest declares and uses the package's C2D_MESSAGE permission and uses the GCM receive permission.</summary>
	public static bool CheckManifest(Context context)
	{
		var manifest = XDocument.Load(Device.Current.ManifestPath);
		XNamespace android = "http://schemas.android.com/apk/res/android";
		var permission = context.PackageName + ".permission.C2D_MESSAGE";
		bool Has(string element, string name) => manifest.Root.Elements(element).Any(e => (string)e.Attribute(android + "name") == name);
		return Has("permission", permission) && Has("uses-permission", permission) && Has("uses-permission", "com.google.android.c2dm.permission.RECEIVE");
	}

	public static void Register(Context context, params string[] senderIds)
	{
		// The sender ids are ignored, and the id is made up locally. The GCM client asks the GCM
		// service, which issues the id.
		var intent = new Intent(RegistrationAction).PutExtra("registration_id", "APA91" + Guid.NewGuid().ToString("N"));
		Device.Current.SendBroadcast(intent.AddCategory(context.PackageName));
	}

	public static void UnRegister(Context context)
	{
		var intent = new Intent(RegistrationAction).PutExtra("unregistered", context.PackageName);
		Device.Current.SendBroadcast(intent.AddCategory(context.PackageName));
	}

	/// <summary>
	/// This returns whatever was stored. The GCM client also gives an empty id once the app's
	/// version has changed since registration.
	/// </summary>
	public static string GetRegistrationId(Context context) => Prefs(context).GetString(PropertyRegistrationId, string.Empty);
	internal static void SetRegistrationId(Context context, string regId) => Prefs(context).Edit().PutString(PropertyRegistrationId, regId).Commit();
	public static bool IsRegistered(Context context) => GetRegistrationId(context).Length > 0;
	/// <summary>
	/// The flag never lapses here. The GCM client stores an expiry with it and reports false once
	/// that lifespan has passed.
	/// </summary>
	public static bool IsRegisteredOnServer(Context context) => Prefs(context).GetBoolean(PropertyOnServer, false);
	public static void SetRegisteredOnServer(Context context, bool flag) => Prefs(context).Edit().PutBoolean(PropertyOnServer, flag).Commit();
}

public abstract class PushHandlerBroadcastReceiverBase<TService> : BroadcastReceiver where TService : PushHandlerServiceBase, new()
{
	public override void OnReceive(Context context, Intent intent) => new TService().HandleIntent(context, intent);
}

public abstract class PushHandlerServiceBase : Service
{
	protected PushHandlerServiceBase(params string[] senderIds)
	{
	}

	internal void HandleIntent(Context context, Intent intent)
	{
		if (intent.Action == PushClient.MessageAction) {
			OnMessage(context, intent);
			return;
		}
		if (intent.Action != PushClient.RegistrationAction)
			return;
		var registrationId = intent.GetStringExtra("registration_id");
		var error = intent.GetStringExtra("error");
		if (registrationId != null) {
			PushClient.SetRegistrationId(context, registrationId);
			OnRegistered(context, registrationId);
		} else if (intent.GetStringExtra("unregistered") != null) {
			var old = PushClient.GetRegistrationId(context);
			PushClient.SetRegistrationId(context, string.Empty);
			OnUnRegistered(context, old);
		} else if (error != null && !OnRecoverableError(context, error)) {
			OnError(context, error);
		}
	}

	protected abstract void OnRegistered(Context context, string registrationId);
	protected abstract void OnUnRegistered(Context context, string registrationId);
	protected abstract void OnMessage(Context context, Intent intent);
	protected abstract void OnError(Context context, string errorId);

	protected virtual bool OnRecoverableError(Context context, string errorId) => false;
}
