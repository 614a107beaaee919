// The start: it does the host's part and no more. It creates the app's Application class, starts its
// main launcher activity on the device stand-in and hands the screen and input to the device console.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Content;
using Android.Host;
using Android.Runtime;
using ECO;

namespace Example
{
	public static class Program
	{
		const string Usage = "usage: dotnet run --project example [-- [--data FOLDER] [--fresh]]\n" +
			"  --data FOLDER  where the device keeps the app's data between starts (default: ./data)\n" +
			"  --fresh        start with an empty data folder";

		public static int Main(string[] args)
		{
			var data = Path.Combine(Environment.CurrentDirectory, "data");
			var fresh = false;
			for (int i = 0; i < args.Length; i++) {
				if (args[i] == "--data" && i + 1 < args.Length)
					data = Path.GetFullPath(args[++i]);
				else if (args[i] == "--fresh")
					fresh = true;
				else {
					Console.Error.WriteLine(Usage);
					return 2;
				}
			}
			if (fresh && Directory.Exists(data))
				Directory.Delete(data, true);
			Console.OutputEncoding = Encoding.UTF8;
			var device = new Device(data);
			Launch(device);
			new DeviceConsole(device, () => Launch(device)).Run(Console.In, Console.Out);
			return 0;
		}

		/// <summary>Starts the app's process: EcoApp through the constructor Android uses, OnCreate, then the main launcher activity.</summary>
		public static void Launch(Device device)
		{
			var app = new EcoApp(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
			device.StartProcess(app, () => {
				app.OnCreate();
				var main = typeof(EcoApp).Assembly.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
				app.StartActivity(new Intent(app, main).AddFlags(ActivityFlags.NewTask));
			});
		}
	}
}
