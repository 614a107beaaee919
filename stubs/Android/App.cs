// Stand-in of Android.App: the application, activities and their action bar, dialogs, notifications,
// services and platform fragments. The device in Android.Host drives the lifecycles.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Host;
using Android.OS;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace Android
{
	public sealed class Resource
	{
		public sealed class Id
		{
			public const int Content = 16908290;
			public const int Home = 16908332;
		}
	}
}

namespace Android.App
{
	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
		public bool NoHistory { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public string Theme { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public LaunchMode LaunchMode { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute
	{
	}

	public class Application : ContextWrapper
	{
		public Application(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
		{
		}

		public virtual void OnCreate()
		{
		}
	}

	public abstract class Service : ContextWrapper
	{
	}

	public class ActionBar : Java.Lang.Object
	{
		internal ActionBar(Context context)
		{
			HomeView = new ImageView(context) {
				Id = Android.Resource.Id.Home,
				LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent)
			};
		}

		internal ImageView HomeView { get; }
		internal bool HomeAsUp { get; private set; }
		internal int Icon { get; private set; }

		public ICharSequence TitleFormatted { get; set; }

		public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => HomeAsUp = showHomeAsUp;
		/// <summary>
		/// Does nothing in this stub. On Android it makes the home corner of the action bar
		/// clickable, so taps there reach OnOptionsItemSelected with the Home id.
		/// </summary>
		public void SetHomeButtonEnabled(bool enabled)
		{
		}

		public void SetIcon(int resId)
		{
			Device.Current.ResourceTable.NameOf(resId);
			Icon = resId;
		}
	}

	public class Activity : ContextWrapper
	{
		FragmentManager fragmentManager;

		public Activity()
		{
			Decor = new FrameLayout(this) { Id = Android.Resource.Id.Content };
			ActionBar = new ActionBar(this);
			AppFragments = new FragmentHost(this);
		}

		public Intent Intent { get; set; } = new Intent();
		public string Title { get; set; }
		public ActionBar ActionBar { get; }
		public bool IsFinishing { get; internal set; }
		public LayoutInflater LayoutInflater => LayoutInflater.From(this);
		public MenuInflater MenuInflater => new MenuInflater(this);
		public FragmentManager FragmentManager => fragmentManager ??= new FragmentManager(AppFragments);

		internal readonly FrameLayout Decor;
		internal readonly FragmentHost AppFragments;
		internal ActivityState State { get; set; }
		internal Activity Caller { get; set; }
		internal int RequestCode { get; set; } = -1;
		internal HostedFragment ResultFragment { get; set; }
		internal Result ResultCode { get; private set; } = Result.Canceled;
		internal Intent ResultData { get; private set; }
		internal readonly List<Dialog> Dialogs = new List<Dialog>();
		internal PopupMenu Popup { get; set; }
		internal ActionMode ActionMode { get; set; }
		internal HostMenu OptionsMenu { get; set; }
		internal string Transition { get; private set; }
		internal bool ProgressVisible { get; private set; }
		internal virtual IEnumerable<FragmentHost> FragmentHosts => new[] { AppFragments };
		internal virtual IEnumerable<View> WindowRoots => new View[] { Decor };

		protected virtual void OnCreate(Bundle savedInstanceState)
		{
		}

		protected virtual void OnStart()
		{
		}

		protected virtual void OnRestart()
		{
		}

		protected virtual void OnResume()
		{
		}

		protected virtual void OnPause()
		{
		}

		protected virtual void OnStop()
		{
		}

		protected virtual void OnDestroy()
		{
		}

		protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
		{
		}

		public virtual void OnBackPressed() => Finish();
		public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
		public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

		public void SetContentView(int layoutResID)
		{
			Decor.RemoveAllViews();
			LayoutInflater.Inflate(layoutResID, Decor, true);
		}

		public void SetContentView(View view)
		{
			Decor.RemoveAllViews();
			Decor.AddView(view, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
		}

		public virtual View FindViewById(int id) => id == Android.Resource.Id.Home ? ActionBar.HomeView : Decor.FindViewById(id);
		public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

		public override void StartActivity(Intent intent) => Device.Current.StartActivity(intent, this, -1, null);
		public void StartActivityForResult(Intent intent, int requestCode) => Device.Current.StartActivity(intent, this, requestCode, null);

		public virtual void Finish()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			Device.Current.FinishActivity(this);
		}

		public void SetResult(Result resultCode) => SetResult(resultCode, null);

		public void SetResult(Result resultCode, Intent data)
		{
			ResultCode = resultCode;
			ResultData = data;
		}

		public void OverridePendingTransition(int enterAnim, int exitAnim)
		{
			var table = Device.Current.ResourceTable;
			Transition = table.NameOf(enterAnim) + "/" + table.NameOf(exitAnim);
		}

		public void RunOnUiThread(Action action) => Device.Current.Looper.RunOnUiThread(action);
		/// <summary>
		/// Always returns true and records nothing in this stub. On Android it returns whether the
		/// feature is supported, and it throws if called after content has been added.
		/// </summary>
		public bool RequestWindowFeature(WindowFeatures featureId) => true;
		public void SetProgressBarIndeterminateVisibility(bool visible) => ProgressVisible = visible;

		public void InvalidateOptionsMenu() => Device.Current.Looper.Post(() => {
			if (State == ActivityState.Resumed)
				BuildOptionsMenu();
		}, 0);

		internal void BuildOptionsMenu()
		{
			var menu = new HostMenu();
			OptionsMenu = OnCreateOptionsMenu(menu) ? menu : null;
		}

		internal void DeliverResult(int requestCode, Result resultCode, Intent data, HostedFragment fragment)
		{
			if (fragment != null)
				fragment.DispatchActivityResult(requestCode, (int)resultCode, data);
			else
				OnActivityResult(requestCode, resultCode, data);
		}

		internal void PerformCreate()
		{
			State = ActivityState.Created;
			// The saved state is always null here, so an activity never gets a restored bundle in
			// this stub. On Android a recreated activity receives the state it saved before.
			OnCreate(null);
		}

		internal void PerformStart()
		{
			OnStart();
			State = ActivityState.Started;
			foreach (var host in FragmentHosts) {
				host.ExecutePending();
				host.MoveTo(ActivityState.Started);
			}
		}

		internal void PerformRestart()
		{
			OnRestart();
			PerformStart();
		}

		internal void PerformResume()
		{
			OnResume();
			State = ActivityState.Resumed;
			foreach (var host in FragmentHosts)
				host.MoveTo(ActivityState.Resumed);
		}

		internal void PerformPause()
		{
			foreach (var host in FragmentHosts)
				host.MoveTo(ActivityState.Paused);
			OnPause();
			State = ActivityState.Paused;
		}

		internal void PerformStop()
		{
			foreach (var host in FragmentHosts)
				host.MoveTo(ActivityState.Stopped);
			OnStop();
			State = ActivityState.Stopped;
		}

		internal void PerformDestroy()
		{
			foreach (var host in FragmentHosts)
				host.MoveTo(ActivityState.Destroyed);
			OnDestroy();
			State = ActivityState.Destroyed;
			Dialogs.Clear();
			Popup = null;
		}
	}

	public class Dialog : Java.Lang.Object
	{
		protected Dialog(Context context)
		{
			Context = context;
		}

		public Context Context { get; }
		internal View ContentView { get; set; }

		public void Show() => Device.Current.ShowDialog(this);
		public void Dismiss() => Device.Current.DismissDialog(this);
	}

	public class AlertDialog : Dialog
	{
		protected internal AlertDialog(Context context) : base(context)
		{
		}

		public class Builder : Java.Lang.Object
		{
			readonly Context context;
			View view;

			public Builder(Context context)
			{
				this.context = context;
			}

			public Builder SetView(View view)
			{
				this.view = view;
				return this;
			}

			public AlertDialog Create() => new AlertDialog(context) { ContentView = view };
		}
	}

	public enum ProgressDialogStyle
	{
		Spinner = 0,
		Horizontal = 1
	}

	public class ProgressDialog : AlertDialog
	{
		public ProgressDialog(Context context) : base(context)
		{
		}

		internal string Message { get; set; }

		public static ProgressDialog Show(Context context, string title, string message)
		{
			// The title argument is dropped in this stub. On Android it is shown above the
			// message.
			var dialog = new ProgressDialog(context) { Message = message };
			dialog.Show();
			return dialog;
		}

		/// <summary>
		/// Ignores the style in this stub. On Android it switches the dialog between a spinner and
		/// a horizontal progress bar.
		/// </summary>
		public void SetProgressStyle(ProgressDialogStyle style)
		{
		}
	}

	[Flags]
	public enum NotificationFlags
	{
		AutoCancel = 16
	}

	public class Notification : Java.Lang.Object
	{
		public RemoteViews BigContentView { get; set; }
		public NotificationFlags Flags { get; set; }
		internal string Title { get; private set; }
		internal string Text { get; private set; }
		internal int SmallIcon { get; private set; }
		internal PendingIntent ContentIntent { get; private set; }
		internal Android.Net.Uri Sound { get; private set; }
		internal long[] Vibrate { get; private set; }

		public class Builder : Java.Lang.Object
		{
			readonly Notification notification = new Notification();

			public Builder(Context context)
			{
			}

			public Builder SetContentTitle(string title) { notification.Title = title; return this; }
			public Builder SetContentText(string text) { notification.Text = text; return this; }
			public Builder SetSmallIcon(int icon) { notification.SmallIcon = icon; return this; }
			public Builder SetSound(Android.Net.Uri sound) { notification.Sound = sound; return this; }
			public Builder SetVibrate(long[] pattern) { notification.Vibrate = pattern; return this; }
			public Builder SetContentIntent(PendingIntent intent) { notification.ContentIntent = intent; return this; }
			public Notification Build() => notification;
		}
	}

	public class NotificationManager : Java.Lang.Object
	{
		public void Notify(int id, Notification notification) => Device.Current.Notifications[id] = notification;
	}

	[Flags]
	public enum PendingIntentFlags
	{
		CancelCurrent = 0x10000000
	}

	public sealed class PendingIntent : Java.Lang.Object
	{
		PendingIntent(Intent intent)
		{
			Intent = intent;
		}

		internal Intent Intent { get; }

		/// <summary>
		/// The context, request code and flags are ignored here, so each call gives a new
		/// PendingIntent. On Android the request code and flags decide whether an existing one is
		/// matched, reused or, with CancelCurrent, cancelled.
		/// </summary>
		public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(intent);

		public void Send() => Device.Current.StartActivity(Intent, null, -1, null);
	}

	public class Fragment : HostedFragment
	{
		public Activity Activity => HostActivity;
	}

	public class FragmentManager : Java.Lang.Object
	{
		readonly FragmentHost host;

		internal FragmentManager(FragmentHost host)
		{
			this.host = host;
		}

		public FragmentTransaction BeginTransaction() => new FragmentTransaction(host);
		public Fragment FindFragmentByTag(string tag) => host.FindByTag(tag) as Fragment;
	}

	public class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentHost host;
		readonly List<Action> ops = new List<Action>();

		internal FragmentTransaction(FragmentHost host)
		{
			this.host = host;
		}

		public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
		{
			ops.Add(() => host.Add(containerViewId, fragment, tag));
			return this;
		}

		public int Commit() => host.Commit(ops);
	}
}

namespace Android.Views
{
	public static class WindowManager
	{
		public class BadTokenException : Java.Lang.RuntimeException
		{
			public BadTokenException(string message) : base(message)
			{
			}
		}
	}
}
