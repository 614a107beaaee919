using System;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Host;
using Android.Preferences;
using Android.Views;
using EcoServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ECO.Tests
{
	/// <summary>A device with its own data folder, the app started on it as the example starts it, and the backend stand-in on its port.</summary>
	sealed class Phone : IDisposable
	{
		readonly string dataDir = Path.Combine(Path.GetTempPath(), "eco-test-" + Guid.NewGuid().ToString("N"));
		Backend backend;

		public Phone(bool withBackend = true)
		{
			Device = new Device(dataDir);
			if (withBackend)
				StartBackend();
		}

		public Device Device { get; private set; }
		public DeviceConsole Console { get; private set; }
		public Backend Backend => backend;
		public string Screen => Console.Screen();

		public void StartBackend()
		{
			backend = new Backend(Path.Combine(AppContext.BaseDirectory, "sample.json"));
			backend.Start(Backend.DefaultUrl);
		}

		public void StopBackend()
		{
			backend?.Dispose();
			backend = null;
		}

		/// <summary>Starts the app; a second call is a new start on the same data folder, as a new process would be.</summary>
		public string Launch()
		{
			if (Console != null)
				Device = new Device(dataDir);
			Console = new DeviceConsole(Device, () => Example.Program.Launch(Device));
			Example.Program.Launch(Device);
			return Screen;
		}

		/// <summary>Leaves the stored sign-in of a driver, as a TransID sign-in does, with the first-use prompt already seen.</summary>
		public Phone SignedIn(int driverId, string login, bool firstUseSeen = true)
		{
			var prefs = Prefs("userPrefs").Edit().PutInt("driver_id", driverId).PutString("login", login).PutBoolean("isLogged", true);
			if (firstUseSeen)
				prefs.PutBoolean("isFirstUse", false);
			prefs.Commit();
			return this;
		}

		public ISharedPreferences Prefs(string name) => Device.GetPreferences(name);
		public ISharedPreferences DefaultPrefs => Prefs(Device.PackageName + "_preferences");

		public string Do(string command) => Console.Execute(command);

		public string Top => Device.Top?.GetType().Name;

		public T View<T>(string idName) where T : View
		{
			var id = Device.ResourceTable.IdOf("Id", idName);
			Assert.True(id != 0, "no id " + idName);
			return (T)Device.Top.FindViewById(id);
		}

		public void Dispose()
		{
			StopBackend();
			try {
				Directory.Delete(dataDir, true);
			} catch (IOException) {
			}
		}
	}
}
