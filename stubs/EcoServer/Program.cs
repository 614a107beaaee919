// Stand-in of the app's backend: serves the data file named on the command line until stopped.
using System;
using System.Threading;

namespace EcoServer
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length < 1 || args.Length > 2) {
				Console.Error.WriteLine("usage: dotnet run --project stubs/EcoServer -- DATA_FILE [URL]   (URL default: " + Backend.DefaultUrl + ")");
				return 2;
			}
			using var backend = new Backend(args[0]);
			backend.Start(args.Length > 1 ? args[1] : Backend.DefaultUrl);
			Console.WriteLine("ECO backend stand-in on " + backend.Url + " serving " + args[0] + "; Ctrl+C stops it");
			var stop = new ManualResetEventSlim();
			Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
			stop.Wait();
			return 0;
		}
	}
}
