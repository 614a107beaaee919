// Stand-in of Android.Content (contexts, intents, broadcasts, shared preferences), Android.Content.PM,
// Android.Content.Res and Android.Preferences. Every context reaches the one device in Android.Host.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Host;
using Android.OS;

namespace Android.Content
{
	public enum FileCreationMode
	{
		Private = 0
	}

	[Flags]
	public enum ActivityFlags
	{
		ClearTask = 0x00008000,
		ClearTop = 0x04000000,
		NewTask = 0x10000000
	}

	public abstract class Context : Java.Lang.Object
	{
		public const string LayoutInflaterService = "layout_inflater";
		public const string ConnectivityService = "connectivity";
		public const string NotificationService = "notification";

		public virtual Context ApplicationContext => Device.Current.Application;
		public Android.Content.Res.Resources Resources => Device.Current.Resources;
		public Android.Content.Res.AssetManager Assets => Device.Current.Assets;
		public Android.Content.PM.PackageManager PackageManager => Device.Current.PackageManager;
		public string PackageName => Device.Current.PackageName;

		public virtual Java.Lang.Object GetSystemService(string name) => Device.Current.GetSystemService(name, this);
		public string GetString(int resId) => Resources.GetString(resId);
		public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => Device.Current.GetPreferences(name);
		public virtual void SendBroadcast(Intent intent) => Device.Current.SendBroadcast(intent);
		public Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) => Device.Current.RegisterReceiver(receiver, filter, this);
		public void UnregisterReceiver(BroadcastReceiver receiver) => Device.Current.UnregisterReceiver(receiver);
		public virtual void StartActivity(Intent intent) => Device.Current.StartActivity(intent, null, -1, null);
		public void StartActivity(Type type) => StartActivity(new Intent(this, type));
	}

	public class ContextWrapper : Context
	{
		/// <summary>
		/// Returns the wrapper itself in this stub. On Android it is the separate context that the
		/// wrapper delegates its calls to.
		/// </summary>
		public Context BaseContext => this;
	}

	public class Intent : Java.Lang.Object
	{
		public Intent()
		{
		}

		public Intent(string action)
		{
			Action = action;
		}

		public Intent(Context packageContext, Type type)
		{
			ComponentType = type;
		}

		public string Action { get; set; }
		public Type ComponentType { get; set; }
		public ActivityFlags Flags { get; private set; }
		public Bundle Extras { get; private set; }
		public ICollection<string> Categories { get; } = new List<string>();

		Bundle EnsureExtras() => Extras ??= new Bundle();

		public Intent PutExtra(string name, string value) { EnsureExtras().PutString(name, value); return this; }
		public Intent PutExtra(string name, long value) { EnsureExtras().PutLong(name, value); return this; }
		public Intent PutExtra(string name, bool value) { EnsureExtras().PutBoolean(name, value); return this; }

		public bool HasExtra(string name) => Extras != null && Extras.ContainsKey(name);
		public string GetStringExtra(string name) => Extras?.GetString(name);
		public long GetLongExtra(string name, long defaultValue) => Extras == null ? defaultValue : Extras.GetLong(name, defaultValue);

		public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
		public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
		public Intent AddCategory(string category) { Categories.Add(category); return this; }
	}

	public class IntentFilter : Java.Lang.Object
	{
		readonly string action;

		public IntentFilter(string action)
		{
			this.action = action;
		}

		/// <summary>The action must match, and an intent with categories needs a filter that names them, which this one never does.</summary>
		internal bool Matches(Intent intent) => intent.Action == action && intent.Categories.Count == 0;
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive(Context context, Intent intent);
	}

	public class ComponentName : Java.Lang.Object
	{
		public ComponentName(string pkg, string cls)
		{
			PackageName = pkg;
			ClassName = cls;
		}

		public ComponentName(Context pkg, Java.Lang.Class cls) : this(pkg.PackageName, cls.Name)
		{
		}

		public string PackageName { get; }
		public string ClassName { get; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
		public bool Enabled { get; set; } = true;
		public string Permission { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute(string[] actions)
		{
			Actions = actions;
		}

		public string[] Actions { get; }
		public string[] Categories { get; set; }
	}

	public interface ISharedPreferences
	{
		bool Contains(string key);
		bool GetBoolean(string key, bool defValue);
		int GetInt(string key, int defValue);
		string GetString(string key, string defValue);
		ISharedPreferencesEditor Edit();
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutBoolean(string key, bool value);
		ISharedPreferencesEditor PutInt(string key, int value);
		ISharedPreferencesEditor PutString(string key, string value);
		ISharedPreferencesEditor Remove(string key);
		bool Commit();
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1
	}

	[Flags]
	public enum ConfigChanges
	{
		Locale = 4,
		KeyboardHidden = 32,
		Orientation = 128
	}

	public enum LaunchMode
	{
		Multiple = 0,
		SingleInstance = 3
	}

	public enum ComponentEnabledState
	{
		Default = 0,
		Enabled = 1,
		Disabled = 2
	}

	[Flags]
	public enum ComponentEnableOption
	{
		DontKillApp = 1
	}

	/// <summary>Keeps the enabled state that the app gives its components, in the device's data folder.</summary>
	public class PackageManager : Java.Lang.Object
	{
		/// <summary>
		/// The flags are ignored in this stub, so changing a component's state never stops the
		/// process. On Android, leaving out DontKillApp may kill the app.
		/// </summary>
		public void SetComponentEnabledSetting(ComponentName componentName, ComponentEnabledState newState, ComponentEnableOption flags) =>
			Device.Current.SetComponentState(componentName.ClassName, newState);
	}
}

namespace Android.Content.Res
{
	public class AssetManager : Java.Lang.Object
	{
		readonly string root;

		internal AssetManager(string root)
		{
			this.root = root;
		}

		internal bool Exists(string path) => System.IO.File.Exists(System.IO.Path.Combine(root, path));
	}

	/// <summary>Values read from the app's Resources/values XML, by the ids of its Resource class.</summary>
	public class Resources : Java.Lang.Object
	{
		readonly ResourceTable table;

		internal Resources(ResourceTable table)
		{
			this.table = table;
		}

		/// <summary>
		/// Fixed at 1080 by 1920 pixels at density 3 in this stub. On Android these values come
		/// from the actual screen.
		/// </summary>
		public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics { WidthPixels = 1080, HeightPixels = 1920, Density = 3 };

		public string GetString(int id) => table.GetString(id);
		public string[] GetStringArray(int id) => table.GetStringArray(id);
		public Color GetColor(int id) => new Color(table.GetColor(id));
		public Android.Graphics.Drawables.Drawable GetDrawable(int id)
		{
			table.NameOf(id);
			return new Android.Graphics.Drawables.Drawable(id);
		}

		public class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException(string message) : base(message)
			{
			}
		}
	}
}

namespace Android.Preferences
{
	using Android.Content;

	public static class PreferenceManager
	{
		public static ISharedPreferences GetDefaultSharedPreferences(Context context) =>
			context.GetSharedPreferences(context.PackageName + "_preferences", FileCreationMode.Private);
	}

	public class Preference : Java.Lang.Object
	{
		public string Key { get; internal set; }
		public string Title { get; internal set; }
		public event EventHandler<PreferenceClickEventArgs> PreferenceClick;

		/// <summary>A tap: the preference's own click first, then its listener.</summary>
		internal void PerformClick(Context context)
		{
			OnClick(context);
			PreferenceClick?.Invoke(this, new PreferenceClickEventArgs(false, this));
		}

		internal virtual void OnClick(Context context)
		{
		}

		public class PreferenceClickEventArgs : EventArgs
		{
			public PreferenceClickEventArgs(bool handled, Preference preference)
			{
				Handled = handled;
				Preference = preference;
			}

			public bool Handled { get; set; }
			public Preference Preference { get; }
		}
	}

	public class CheckBoxPreference : Preference
	{
		internal bool DefaultValue;

		public bool IsChecked(Context context) => PreferenceManager.GetDefaultSharedPreferences(context).GetBoolean(Key, DefaultValue);

		internal override void OnClick(Context context)
		{
			PreferenceManager.GetDefaultSharedPreferences(context).Edit().PutBoolean(Key, !IsChecked(context)).Commit();
		}
	}

	public class PreferenceActivity : Android.App.Activity
	{
		internal readonly List<Preference> Preferences = new List<Preference>();

		public void AddPreferencesFromResource(int preferencesResId) => Preferences.AddRange(Device.Current.ResourceTable.LoadPreferences(preferencesResId));

		public Preference FindPreference(string key) => Preferences.FirstOrDefault(p => p.Key == key);
	}
}
