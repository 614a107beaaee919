// Stand-in of Mono.Android's runtime glue and small framework namespaces (Android.Runtime, Android.Util,
// Android.OS, Android.Net, Android.Media, Android.Database, ...). Work is done by the device in Android.Host.
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using Android.Host;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2
	}

	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Assembly)]
	public sealed class ResourceDesignerAttribute : Attribute
	{
		public ResourceDesignerAttribute(string fullName)
		{
			FullName = fullName;
		}

		public string FullName { get; }
		public bool IsApplication { get; set; }
	}

	public static class ResourceIdManager
	{
		static readonly HashSet<Type> updated = new HashSet<Type>();

		/// <summary>Hands the application's resource ids to the libraries, once per application Resource class.</summary>
		public static void UpdateIdValues()
		{
			var type = Device.Current?.ResourceTable?.AppResourceType;
			if (type == null || !updated.Add(type))
				return;
			type.GetMethod("UpdateIdValues")?.Invoke(null, null);
		}
	}
}

namespace Android.Util
{
	public static class Log
	{
		public static int Verbose(string tag, string msg) => Write("V", tag, msg);
		public static int Info(string tag, string msg) => Write("I", tag, msg);
		public static int Warn(string tag, string msg) => Write("W", tag, msg);
		public static int Error(string tag, string msg) => Write("E", tag, msg);

		static int Write(string level, string tag, string msg)
		{
			Device.Current?.WriteLog(level + "/" + tag + ": " + msg);
			// This always returns 0. Android's Log returns the number of bytes written.
			return 0;
		}
	}

	public interface IAttributeSet
	{
		string GetAttributeValue(string namespaceUri, string attribute);
	}

	public enum ComplexUnitType
	{
		Px = 0,
		Dip = 1,
		Sp = 2
	}

	public class DisplayMetrics : Java.Lang.Object
	{
		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }
		public float Density { get; set; }
	}

	public class SparseBooleanArray : Java.Lang.Object
	{
		readonly SortedList<int, bool> values = new SortedList<int, bool>();

		public int Size() => values.Count;
		public int KeyAt(int index) => values.Keys[index];
		public bool ValueAt(int index) => values.Values[index];
		public bool Get(int key) => values.TryGetValue(key, out var v) && v;
		public void Put(int key, bool value) => values[key] = value;
		public void Clear() => values.Clear();
	}
}

namespace Android.OS
{
	public class Bundle : Java.Lang.Object
	{
		internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

		public bool ContainsKey(string key) => Values.ContainsKey(key);
		public void PutString(string key, string value) => Values[key] = value;
		public void PutLong(string key, long value) => Values[key] = value;
		public void PutBoolean(string key, bool value) => Values[key] = value;
		/// <summary>
		/// A non-string value is turned into text here. Android's Bundle gives null for it.
		/// </summary>
		public string GetString(string key) => Values.TryGetValue(key, out var v) ? v as string ?? v?.ToString() : null;
		public long GetLong(string key, long defaultValue) => Values.TryGetValue(key, out var v) && v is long l ? l : defaultValue;
	}

	/// <summary>Posts to the UI thread's message queue, as a Handler made on the main looper does.</summary>
	public class Handler : Java.Lang.Object
	{
		readonly Looper looper = Device.Current.Looper;

		public bool PostDelayed(Action action, long delayMillis)
		{
			looper.Post(action, delayMillis);
			return true;
		}
	}

	/// <summary>OnPreExecute on the caller, DoInBackground on a pool thread, OnPostExecute back on the UI thread.</summary>
	public abstract class AsyncTask : Java.Lang.Object
	{
		protected abstract Java.Lang.Object DoInBackground(params Java.Lang.Object[] native_parms);

		protected virtual void OnPreExecute()
		{
		}

		protected virtual void OnPostExecute(Java.Lang.Object result)
		{
		}

		/// <summary>
		/// A task can be executed again here. Android throws IllegalStateException when a task is
		/// already running or has finished.
		/// </summary>
		public AsyncTask Execute(params Java.Lang.Object[] @params)
		{
			var looper = Device.Current.Looper;
			OnPreExecute();
			looper.OperationStarted();
			Task.Run(() => {
				Java.Lang.Object result = null;
				ExceptionDispatchInfo error = null;
				try {
					result = DoInBackground(@params);
				} catch (Exception e) {
					error = ExceptionDispatchInfo.Capture(e);
				}
				looper.Post(() => {
					looper.OperationCompleted();
					// An exception from DoInBackground is rethrown here on the UI thread, before
					// OnPostExecute would run. On Android, it is raised on the worker thread.
					error?.Throw();
					OnPostExecute(result);
				}, 0);
			});
			return this;
		}
	}
}

namespace Android.Net
{
	public class Uri : Java.Lang.Object
	{
		readonly string value;

		Uri(string value)
		{
			this.value = value;
		}

		public static Uri Parse(string uriString) => new Uri(uriString);
		public override string ToString() => value;
	}

	public class NetworkInfo : Java.Lang.Object
	{
		internal NetworkInfo(string typeName)
		{
			TypeName = typeName;
		}

		/// <summary>
		/// This is always true for any network that is reported. Android's NetworkInfo reflects the
		/// current connection state.
		/// </summary>
		public bool IsConnected => true;
		public string TypeName { get; }
	}

	public class ConnectivityManager : Java.Lang.Object
	{
		public NetworkInfo ActiveNetworkInfo {
			get {
				var network = Device.Current.Network;
				return network == Network.Offline ? null : new NetworkInfo(network == Network.Wifi ? "WIFI" : "MOBILE");
			}
		}
	}
}

namespace Android.Media
{
	public enum RingtoneType
	{
		Notification = 2
	}

	public static class RingtoneManager
	{
		public static Android.Net.Uri GetDefaultUri(RingtoneType type) =>
			Android.Net.Uri.Parse("content://settings/system/notification_sound");
	}
}

namespace Android.Database
{
	public abstract class DataSetObserver : Java.Lang.Object
	{
		public virtual void OnChanged()
		{
		}
	}
}

// The files import these namespaces without using a type from them; one type each keeps the imports valid.
namespace Android.Locations
{
	public class Location : Java.Lang.Object
	{
	}
}

namespace Android.Provider
{
	public static class Settings
	{
	}
}

namespace Android.Views.InputMethods
{
	public class InputMethodManager : Java.Lang.Object
	{
	}
}

namespace Android.Appwidget
{
	public class AppWidgetManager : Java.Lang.Object
	{
	}
}
