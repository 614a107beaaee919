// Part of the Android stand-in: the device's console. It prints the screen and turns typed commands into
// the user's touches and keys, the push service's messages and the network's state.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Preferences;
using Android.Views;
using Android.Widget;

namespace Android.Host
{
	public sealed class DeviceConsole
	{
		public const string Commands = "tap ID, type ID TEXT, select ID N, item ID N, longpress ID N, menu ID, popup N, back, pref KEY, " +
			"push key=value ..., notification N, net on|off|mobile, start ACTIVITY, relaunch, screen, quit";

		readonly Device device;
		readonly Action relaunch;

		/// <param name="relaunch">Starts the app's process again, as the host does.</param>
		public DeviceConsole(Device device, Action relaunch)
		{
			this.device = device;
			this.relaunch = relaunch;
		}

		public void Run(TextReader input, TextWriter output)
		{
			output.Write(Screen());
			string line;
			while ((line = input.ReadLine()) != null) {
				if (line.Trim() == "quit")
					break;
				if (line.Trim().Length > 0)
					output.Write(Execute(line));
			}
		}

		/// <summary>Carries out one command and returns the screen that follows, or what went wrong.</summary>
		public string Execute(string line)
		{
			var parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
			var command = parts.Length > 0 ? parts[0] : string.Empty;
			string Arg(int i) => parts.Length > i ? parts[i] : throw new ConsoleException($"'{command}' needs more: {Commands}");
			int Number(int i) => int.TryParse(Arg(i).Split(' ')[0], out var n) ? n : throw new ConsoleException($"'{Arg(i)}' is not a number");
			try {
				switch (command) {
				case "screen":
					break;
				case "relaunch":
					relaunch();
					break;
				case "net":
					device.Network = Arg(1) switch {
						"on" => Network.Wifi,
						"off" => Network.Offline,
						"mobile" => Network.Mobile,
						_ => throw new ConsoleException("net takes on, off or mobile")
					};
					break;
				case "back":
					OnApp(device.Back);
					break;
				case "tap":
					var target = Find(Arg(1));
					OnApp(() => Clickable(target)?.PerformClick());
					break;
				case "type":
					var field = Find(Arg(1)) as TextView ?? throw new ConsoleException($"'{Arg(1)}' takes no text");
					var text = parts.Length > 2 ? parts[2] : string.Empty;
					OnApp(() => field.Text = text);
					break;
				case "select":
					var spinner = Find(Arg(1)) as Spinner ?? throw new ConsoleException($"'{Arg(1)}' is not a spinner");
					OnApp(() => spinner.SetSelection(Number(2)));
					break;
				case "item":
					var list = Find(Arg(1)) as ListView ?? throw new ConsoleException($"'{Arg(1)}' is not a list");
					OnApp(() => list.PerformItemClick(Number(2)));
					break;
				case "longpress":
					var pressed = Find(Arg(1)) as ListView ?? throw new ConsoleException($"'{Arg(1)}' is not a list");
					OnApp(() => pressed.PerformLongPress(Number(2)));
					break;
				case "menu":
					ChooseMenu(Arg(1));
					break;
				case "popup":
					var popup = App.Popup ?? throw new ConsoleException("no popup is open");
					var items = ((HostMenu)popup.Menu).Items.Where(i => i.IsVisible).ToList();
					var index = Number(1);
					if (index < 0 || index >= items.Count)
						throw new ConsoleException($"the popup has items 0 to {items.Count - 1}");
					OnApp(() => popup.Choose(items[index]));
					break;
				case "pref":
					var settings = App as PreferenceActivity ?? throw new ConsoleException("this screen has no preferences");
					var preference = settings.FindPreference(Arg(1)) ?? throw new ConsoleException($"no preference '{Arg(1)}'");
					OnApp(() => preference.PerformClick(settings));
					break;
				case "push":
					Push(line.Trim().Substring(4));
					break;
				case "notification":
					if (!device.Notifications.TryGetValue(Number(1), out var notification))
						throw new ConsoleException($"no notification {Arg(1)}");
					if (notification.Flags.HasFlag(NotificationFlags.AutoCancel))
						device.Notifications.Remove(Number(1));
					device.Run(() => notification.ContentIntent?.Send());
					break;
				case "start":
					Start(Arg(1));
					break;
				default:
					return $"unknown command '{line.Trim()}'; the commands are: {Commands}\n";
				}
			} catch (ConsoleException e) {
				return e.Message + "\n" + Screen();
			}
			return Screen();
		}

		Activity App => device.CrashReport == null && device.Top != null ? device.Top : throw new ConsoleException("the app is not running");

		/// <summary>Runs a user's action in the app, which must be running.</summary>
		void OnApp(Action action)
		{
			_ = App;
			device.Run(action);
		}

		void ChooseMenu(string name)
		{
			var top = App;
			if (top.ActionMode is HostActionMode mode) {
				var action = FindItem(mode.Menu, name) ?? throw new ConsoleException($"no action '{name}' in the selection");
				device.Run(() => mode.Choose(action));
				return;
			}
			IMenuItem item = name == "home" ? new HostMenuItem(Android.Resource.Id.Home, new Java.Lang.String("home")) : FindItem(top.OptionsMenu, name);
			if (item == null || !item.IsVisible)
				throw new ConsoleException($"no menu item '{name}'");
			device.Run(() => top.OnOptionsItemSelected(item));
		}

		IMenuItem FindItem(IMenu menu, string name)
		{
			var items = ((HostMenu)menu)?.Items ?? new List<HostMenuItem>();
			return items.FirstOrDefault(i => IdName(i.ItemId) == name || i.ItemId.ToString() == name)
				?? items.FirstOrDefault(i => string.Equals(i.TitleFormatted?.ToString(), name, StringComparison.OrdinalIgnoreCase));
		}

		void Push(string arguments)
		{
			var intent = new Intent(PushClient.MessageAction).AddCategory(device.PackageName);
			foreach (Match m in Regex.Matches(arguments, "(\\w+)=(\"([^\"]*)\"|\\S*)"))
				intent.PutExtra(m.Groups[1].Value, m.Groups[3].Success ? m.Groups[3].Value : m.Groups[2].Value);
			RequireProcess();
			device.Run(() => device.SendBroadcast(intent));
		}

		/// <summary>A message or another app's start reaches the app while its process runs, with or without a screen open.</summary>
		void RequireProcess()
		{
			if (device.CrashReport != null || device.Application == null)
				throw new ConsoleException("the app is not running; relaunch it");
		}

		/// <summary>Starts an activity as another app would: over the top one, or in a new task when none is open.</summary>
		void Start(string name)
		{
			RequireProcess();
			var top = device.Top;
			var type = device.AppAssembly.GetTypes().Concat(typeof(Activity).Assembly.GetTypes())
				.FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && (t.Name == name || t.FullName == name))
				?? throw new ConsoleException($"no activity '{name}'");
			var intent = top == null ? new Intent(device.Application, type).AddFlags(ActivityFlags.NewTask) : new Intent(top, type);
			device.Run(() => device.StartActivity(intent, top, -1, null));
		}

		/// <summary>A view of the screen by id name, by the stand-in's name for it, by its menu item, or by its text.</summary>
		View Find(string name)
		{
			var top = App;
			var views = Reachable(top).ToList();
			var found = views.FirstOrDefault(v => IdName(v.Id) == name || v.DebugName == name)
				?? top.OptionsMenu?.Items.FirstOrDefault(i => i.IsVisible && i.ActionView != null && IdName(i.ItemId) == name)?.ActionView
				?? views.FirstOrDefault(v => v is TextView t && string.Equals(t.Text, name, StringComparison.OrdinalIgnoreCase));
			return found ?? throw new ConsoleException($"no view '{name}' on the screen");
		}

		/// <summary>What a touch can reach: the top dialog if one is open, else the open menu or the window and its action views.</summary>
		IEnumerable<View> Reachable(Activity top)
		{
			if (top.Dialogs.Count > 0)
				return Walk(top.Dialogs.Last().ContentView);
			var roots = top.WindowRoots.ToList();
			if (roots.Count > 1 && roots[1] is SlidingMenuSharp.SlidingMenu menu)
				roots = menu.IsMenuShowing ? new List<View> { menu } : roots.Take(1).ToList();
			var actionViews = top.OptionsMenu?.Items.Where(i => i.IsVisible && i.ActionView != null).Select(i => i.ActionView) ?? Enumerable.Empty<View>();
			return roots.Concat(actionViews).SelectMany(Walk);
		}

		static IEnumerable<View> Walk(View view)
		{
			if (view == null || view.Visibility != ViewStates.Visible)
				yield break;
			yield return view;
			foreach (var child in view.VisibleChildren.ToList())
				foreach (var v in Walk(child))
					yield return v;
		}

		/// <summary>A touch lands on the view, or on the first view inside it that listens for clicks.</summary>
		static View Clickable(View view) => Walk(view).FirstOrDefault(v => v.HasClickHandlers);

		string IdName(int id) => id > 0 && device.ResourceTable.TryName(id, out var name) ? name : null;

		public string Screen() => new ScreenPrinter(device).Print();

		sealed class ConsoleException : Exception
		{
			public ConsoleException(string message) : base(message)
			{
			}
		}
	}
}
