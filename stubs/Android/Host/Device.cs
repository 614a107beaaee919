// Part of the Android stand-in: the device that runs the app. It keeps the process (application, activity
// stack, UI looper), the data folder (preferences, component states), connectivity, broadcasts,
// notifications and the windows (dialogs, popups, action modes) shown over the activities.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Net;
using Android.Views;

namespace Android.Host
{
	public enum Network
	{
		Offline,
		Wifi,
		Mobile
	}

	public sealed class Device
	{
		readonly List<Activity> stack = new List<Activity>();
		readonly List<(BroadcastReceiver Receiver, IntentFilter Filter, Context Context)> receivers = new List<(BroadcastReceiver, IntentFilter, Context)>();
		readonly Dictionary<string, SharedPreferences> preferences = new Dictionary<string, SharedPreferences>();
		readonly Dictionary<string, ComponentEnabledState> components;
		readonly List<string> broadcasts = new List<string>();
		readonly List<string> log = new List<string>();
		bool layoutRequested;
		Assembly appAssembly;

		/// <param name="dataDir">Where the app's preferences and component states are kept between starts.</param>
		/// <param name="appDir">The folder holding the app's Resources, Assets and Properties/AndroidManifest.xml.</param>
		public Device(string dataDir, string appDir = null)
		{
			DataDir = dataDir;
			AppDir = appDir ?? AppContext.BaseDirectory;
			Directory.CreateDirectory(dataDir);
			var componentsFile = Path.Combine(dataDir, "components.json");
			components = File.Exists(componentsFile)
				? JsonSerializer.Deserialize<Dictionary<string, ComponentEnabledState>>(File.ReadAllText(componentsFile))
				: new Dictionary<string, ComponentEnabledState>();
			Current = this;
			Looper = new Looper(this);
			Assets = new AssetManager(Path.Combine(AppDir, "Assets"));
			PackageManager = new PackageManager();
			PackageName = (string)XDocument.Load(ManifestPath).Root.Attribute("package");
		}

		public static Device Current { get; private set; }

		public string DataDir { get; }
		public string AppDir { get; }
		public string ManifestPath => Path.Combine(AppDir, "Properties", "AndroidManifest.xml");
		public Network Network { get; set; } = Network.Wifi;
		public TimeSpan PumpLimit { get; set; } = TimeSpan.FromSeconds(20);
		public Looper Looper { get; private set; }
		public Application Application { get; private set; }
		public ResourceTable ResourceTable { get; private set; }
		public Resources Resources { get; private set; }
		public AssetManager Assets { get; }
		public PackageManager PackageManager { get; }
		public string PackageName { get; }
		public IReadOnlyList<Activity> Activities => stack;
		public Activity Top => stack.LastOrDefault();
		public SortedDictionary<int, Notification> Notifications { get; } = new SortedDictionary<int, Notification>();
		public string CrashReport { get; private set; }
		internal Assembly AppAssembly => appAssembly;

		public IReadOnlyList<string> Broadcasts {
			get {
				lock (broadcasts)
					return broadcasts.ToList();
			}
		}

		public IReadOnlyList<string> Log {
			get {
				lock (log)
					return log.ToList();
			}
		}

		/// <summary>Starts the app's process with this application object and runs main on its UI thread.</summary>
		public void StartProcess(Application app, Action main)
		{
			Current = this;
			Looper.Kill();
			Looper = new Looper(this);
			stack.Clear();
			receivers.Clear();
			CrashReport = null;
			appAssembly = app.GetType().Assembly;
			foreach (var reference in appAssembly.GetReferencedAssemblies())
				Assembly.Load(reference);
			ResourceTable = new ResourceTable(appAssembly.GetType(app.GetType().Namespace + ".Resource", true), AppDir);
			Resources = new Resources(ResourceTable);
			Application = app;
			Run(() => {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
				main();
			});
		}

		/// <summary>Runs an action on the UI thread, then lets the app work until it is idle.</summary>
		public void Run(Action action)
		{
			Looper.Post(action, 0);
			Pump();
		}

		/// <summary>Lets the app work until it is idle; what it writes to the console goes to the device's log, as on a phone.</summary>
		public void Pump()
		{
			var stdout = Console.Out;
			Console.SetOut(new LogWriter(this));
			try {
				Looper.Pump(PumpLimit);
			} finally {
				Console.SetOut(stdout);
			}
		}

		sealed class LogWriter : TextWriter
		{
			readonly Device device;
			readonly System.Text.StringBuilder line = new System.Text.StringBuilder();

			public LogWriter(Device device)
			{
				this.device = device;
			}

			public override System.Text.Encoding Encoding => System.Text.Encoding.UTF8;

			public override void Write(char value)
			{
				lock (line) {
					if (value != '\n') {
						line.Append(value);
						return;
					}
					device.WriteLog("I/stdout: " + line);
					line.Clear();
				}
			}
		}

		internal void WriteLog(string line)
		{
			lock (log)
				log.Add(line);
		}

		internal void Dispatch(Action action)
		{
			if (CrashReport != null)
				return;
			try {
				action();
				LayoutPass();
			} catch (Exception e) {
				Crash(e);
			}
		}

		void Crash(Exception e)
		{
			while ((e is TargetInvocationException || e is AggregateException) && e.InnerException != null)
				e = e.InnerException;
			CrashReport = $"the app has stopped: {e.GetType().FullName}: {e.Message}";
			WriteLog(e.ToString());
			stack.Clear();
			receivers.Clear();
			Looper.Kill();
		}

		internal void RequestLayout() => layoutRequested = true;

		/// <summary>What the screen shows: the top activity's window, its action views and its dialogs.</summary>
		internal IEnumerable<View> WindowViews()
		{
			var top = Top;
			if (top == null || top.State == ActivityState.Destroyed)
				return Enumerable.Empty<View>();
			var actionViews = top.OptionsMenu?.Items.Where(i => i.IsVisible && i.ActionView != null).Select(i => i.ActionView) ?? Enumerable.Empty<View>();
			return top.WindowRoots.Concat(actionViews).Concat(top.Dialogs.Select(d => d.ContentView).Where(v => v != null)).ToList();
		}

		void LayoutPass()
		{
			for (int i = 0; i < 10; i++) {
				layoutRequested = false;
				foreach (var root in WindowViews())
					root.Layout(Resources.DisplayMetrics.WidthPixels);
				if (!layoutRequested)
					break;
			}
			foreach (var root in WindowViews())
				DrawTree(root);
		}

		static void DrawTree(View view)
		{
			if (view.Visibility != ViewStates.Visible)
				return;
			// Each view gets a fresh identity canvas in this stub. On Android the canvas passed to
			// a child is already translated to its position, so here a Matrix read in a view's
			// drawing code holds only what that view applied itself.
			view.Draw(new Canvas());
			foreach (var child in view.VisibleChildren.ToList())
				DrawTree(child);
		}

		internal Java.Lang.Object GetSystemService(string name, Context context)
		{
			switch (name) {
			case Context.LayoutInflaterService:
				return LayoutInflater.From(context);
			case Context.ConnectivityService:
				return new ConnectivityManager();
			case Context.NotificationService:
				return new NotificationManager();
			default:
				// Any other service name gives null here, unlike Android, which also serves names
				// such as the window, input method and alarm services.
				return null;
			}
		}

		internal ISharedPreferences GetPreferences(string name)
		{
			lock (preferences) {
				if (!preferences.TryGetValue(name, out var prefs))
					preferences[name] = prefs = new SharedPreferences(Path.Combine(DataDir, "shared_prefs", name + ".json"));
				return prefs;
			}
		}

		internal void SetComponentState(string className, ComponentEnabledState state)
		{
			components[className] = state;
			File.WriteAllText(Path.Combine(DataDir, "components.json"), JsonSerializer.Serialize(components));
		}

		internal ComponentEnabledState GetComponentState(string className) =>
			components.TryGetValue(className, out var state) ? state : ComponentEnabledState.Default;

		/// <summary>Whether a manifest receiver gets broadcasts: its stored state, else what its attribute declares.</summary>
		public bool IsReceiverEnabled(Type receiver)
		{
			var state = GetComponentState(receiver.FullName);
			return state == ComponentEnabledState.Default ? receiver.GetCustomAttribute<BroadcastReceiverAttribute>()?.Enabled ?? false : state == ComponentEnabledState.Enabled;
		}

		internal Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter, Context context)
		{
			receivers.Add((receiver, filter, context));
			// This is always null in this stub, unlike Android, which returns a sticky broadcast
			// that matches the filter.
			return null;
		}

		internal void UnregisterReceiver(BroadcastReceiver receiver)
		{
			if (receivers.RemoveAll(r => r.Receiver == receiver) == 0)
				throw new Java.Lang.IllegalArgumentException("Receiver not registered: " + receiver);
		}

		public void SendBroadcast(Intent intent)
		{
			lock (broadcasts)
				broadcasts.Add(intent.Action);
			Looper.Post(() => Deliver(intent), 0);
		}

		void Deliver(Intent intent)
		{
			foreach (var r in receivers.ToArray())
				if (r.Filter.Matches(intent) && receivers.Contains(r))
					r.Receiver.OnReceive(r.Context, intent);
			var declared = appAssembly.GetTypes().Where(t => t.GetCustomAttribute<BroadcastReceiverAttribute>() != null);
			foreach (var type in declared) {
				var matches = type.GetCustomAttributes<IntentFilterAttribute>().Any(f =>
					f.Actions.Contains(intent.Action) && intent.Categories.All(c => f.Categories != null && f.Categories.Contains(c)));
				if (matches && IsReceiverEnabled(type))
					((BroadcastReceiver)Activator.CreateInstance(type)).OnReceive(Application, intent);
			}
		}

		internal Activity FindActivity(Context context) => context as Activity ?? Top;

		internal void ShowDialog(Dialog dialog)
		{
			var owner = dialog.Context as Activity;
			if (owner == null || owner.State == ActivityState.Destroyed || !stack.Contains(owner))
				throw new WindowManager.BadTokenException("Unable to add window -- token is not valid; is your activity running?");
			if (!owner.Dialogs.Contains(dialog))
				owner.Dialogs.Add(dialog);
			RequestLayout();
		}

		internal void DismissDialog(Dialog dialog)
		{
			foreach (var activity in stack)
				activity.Dialogs.Remove(dialog);
		}

		internal void StartActivity(Intent intent, Activity caller, int requestCode, HostedFragment fragment)
		{
			// Only intents naming an Activity type start here. Unlike Android, an intent with just
			// an action is never resolved through intent filters, so it always throws
			// ActivityNotFoundException.
			if (intent.ComponentType == null || !typeof(Activity).IsAssignableFrom(intent.ComponentType))
				throw new ActivityNotFoundException("No Activity found to handle Intent { act=" + intent.Action + " }");
			Looper.Post(() => Launch(intent, caller, requestCode, fragment), 0);
		}

		void Launch(Intent intent, Activity caller, int requestCode, HostedFragment fragment)
		{
			var type = intent.ComponentType;
			if (intent.Flags.HasFlag(ActivityFlags.NewTask) && intent.Flags.HasFlag(ActivityFlags.ClearTask)) {
				foreach (var old in stack.AsEnumerable().Reverse().ToArray())
					Destroy(old);
			} else if (intent.Flags.HasFlag(ActivityFlags.ClearTop)) {
				var existing = stack.LastOrDefault(a => a.GetType() == type);
				if (existing != null)
					foreach (var old in stack.Skip(stack.IndexOf(existing)).Reverse().ToArray())
						Destroy(old);
			}
			var previous = Top;
			if (previous != null && previous.State == ActivityState.Resumed)
				previous.PerformPause();
			var activity = (Activity)Activator.CreateInstance(type);
			var attribute = type.GetCustomAttribute<ActivityAttribute>();
			activity.Intent = intent;
			// With no label on the activity, this stub titles it by its class name, unlike
			// Android, which falls back to the application's label.
			activity.Title = ResourceTable.ResolveText(attribute?.Label) ?? type.Name;
			if (requestCode >= 0) {
				activity.Caller = caller;
				activity.RequestCode = requestCode;
				activity.ResultFragment = fragment;
			}
			stack.Add(activity);
			activity.PerformCreate();
			if (!activity.IsFinishing) {
				activity.PerformStart();
				activity.PerformResume();
				activity.BuildOptionsMenu();
			}
			if (previous != null && stack.Contains(previous)) {
				if (previous.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
					Destroy(previous);
				else if (previous.State == ActivityState.Paused)
					previous.PerformStop();
			}
		}

		void Destroy(Activity activity)
		{
			if (activity.State == ActivityState.Resumed)
				activity.PerformPause();
			if (activity.State == ActivityState.Paused || activity.State == ActivityState.Started)
				activity.PerformStop();
			stack.Remove(activity);
			activity.IsFinishing = true;
			activity.PerformDestroy();
		}

		internal void FinishActivity(Activity activity) => Looper.Post(() => CompleteFinish(activity), 0);

		void CompleteFinish(Activity activity)
		{
			if (!stack.Contains(activity))
				return;
			var wasTop = activity == Top;
			if (activity.State == ActivityState.Resumed)
				activity.PerformPause();
			stack.Remove(activity);
			if (activity.Caller != null && stack.Contains(activity.Caller))
				activity.Caller.DeliverResult(activity.RequestCode, activity.ResultCode, activity.ResultData, activity.ResultFragment);
			var next = Top;
			if (wasTop && next != null) {
				if (next.State == ActivityState.Stopped)
					next.PerformRestart();
				if (next.State == ActivityState.Started || next.State == ActivityState.Paused)
					next.PerformResume();
			}
			if (activity.State == ActivityState.Paused || activity.State == ActivityState.Started)
				activity.PerformStop();
			activity.PerformDestroy();
		}

		/// <summary>The back key: it shuts a popup, a dialog or a selection first, else goes to the activity.</summary>
		public void Back()
		{
			var top = Top;
			if (top == null)
				return;
			if (top.Popup != null)
				top.Popup.Dismiss();
			else if (top.Dialogs.Count > 0)
				top.Dialogs.Last().Dismiss();
			else if (top.ActionMode != null)
				top.ActionMode.Finish();
			else
				top.OnBackPressed();
		}
	}
}

namespace Android.Content
{
	public class ActivityNotFoundException : Java.Lang.RuntimeException
	{
		public ActivityNotFoundException(string message) : base(message)
		{
		}
	}
}
