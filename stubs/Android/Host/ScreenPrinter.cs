// Part of the Android stand-in: writes what the device's screen shows as text.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Android.App;
using Android.Gms.Maps;
using Android.Preferences;
using Android.Text;
using Android.Views;
using Android.Widget;

namespace Android.Host
{
	sealed class ScreenPrinter
	{
		readonly Device device;
		readonly StringBuilder text = new StringBuilder();

		public ScreenPrinter(Device device)
		{
			this.device = device;
		}

		public string Print()
		{
			var top = device.Top;
			if (device.CrashReport != null)
				Line(0, "!! " + device.CrashReport);
			else if (top == null)
				Line(0, "[the app is closed]");
			else
				PrintActivity(top);
			if (device.Notifications.Count > 0) {
				Line(0, "notifications:");
				foreach (var pair in device.Notifications)
					PrintNotification(pair.Key, pair.Value);
			}
			return text.ToString();
		}

		void PrintActivity(Activity top)
		{
			Line(0, $"== {top.GetType().Name} ==");
			var bar = top.ActionBar;
			var title = new List<string> { "title " + Quote(bar.TitleFormatted?.ToString() ?? top.Title) };
			var font = (bar.TitleFormatted as SpannableString)?.Spans.Select(s => s.What).OfType<Android.Text.Style.TypefaceSpan>().FirstOrDefault();
			if (font != null) {
				var paint = new TextPaint();
				font.UpdateDrawState(paint);
				title.Add("font=" + FontName(paint.Typeface));
			}
			if (bar.HomeAsUp)
				title.Add("[up]");
			if (bar.Icon != 0)
				title.Add("icon=" + Name(bar.Icon));
			if (top.ProgressVisible)
				title.Add("[busy]");
			Line(0, string.Join(" ", title));
			if (top.OptionsMenu != null) {
				var items = top.OptionsMenu.Items.Where(i => i.IsVisible).Select(i => Name(i.ItemId) + " " + Quote(i.TitleFormatted?.ToString())).ToList();
				if (items.Count > 0)
					Line(0, "menu: " + string.Join(" | ", items));
				foreach (var item in top.OptionsMenu.Items.Where(i => i.IsVisible && i.ActionView != null)) {
					Line(0, "action view " + Name(item.ItemId) + ":");
					PrintView(item.ActionView, 1);
				}
			}
			if (top is PreferenceActivity settings)
				foreach (var p in settings.Preferences)
					Line(1, $"pref {p.Key} {Quote(p.Title)}" + (p is CheckBoxPreference c ? (c.IsChecked(top) ? " [x]" : " [ ]") : string.Empty));
			foreach (var view in top.Decor.VisibleChildren.ToList())
				PrintView(view, 0);
			if (top.WindowRoots.Skip(1).FirstOrDefault() is SlidingMenuSharp.SlidingMenu menu && menu.IsMenuShowing) {
				Line(0, "sliding menu (open):");
				PrintView(menu, 1);
			}
			foreach (var map in top.AppFragments.Fragments.OfType<MapFragment>().Select(f => f.Map).Where(m => m != null))
				PrintMap(map);
			if (top.ActionMode != null)
				Line(0, "selection actions: " + string.Join(" | ", ((HostMenu)top.ActionMode.Menu).Items.Select(i => i.ItemId + " " + Quote(i.TitleFormatted?.ToString()))));
			foreach (var dialog in top.Dialogs) {
				Line(0, "dialog:");
				if (dialog is ProgressDialog progress)
					Line(1, "progress " + Quote(progress.Message));
				else
					PrintView(dialog.ContentView, 1);
			}
			if (top.Popup != null) {
				var items = ((HostMenu)top.Popup.Menu).Items.Where(i => i.IsVisible).Select((i, n) => n + " " + Quote(i.TitleFormatted?.ToString()));
				Line(0, "popup: " + string.Join(" | ", items));
			}
		}

		void PrintView(View view, int depth)
		{
			if (view == null || view.Visibility != ViewStates.Visible)
				return;
			var label = Describe(view);
			if (label != null)
				Line(depth++, label);
			if (view is ListView list) {
				int row = 0;
				foreach (var child in list.VisibleChildren.ToList()) {
					Line(depth, $"row {row}" + (list.IsItemChecked(row) ? " [checked]" : string.Empty) + ":");
					PrintView(child, depth + 1);
					row++;
				}
				return;
			}
			foreach (var child in view.VisibleChildren.ToList())
				PrintView(child, depth);
		}

		string Describe(View view)
		{
			var name = IdName(view.Id) ?? view.DebugName;
			var details = new List<string>();
			if (view is TextView t) {
				if (t.Text.Length > 0)
					details.Add(Quote(t.Text));
				if (t.Typeface != null)
					details.Add("font=" + FontName(t.Typeface));
				if (t.TextColor != null)
					details.Add("color=" + t.TextColor);
			}
			if (view is ImageView image) {
				if (image.ImageResource != 0)
					details.Add("img=" + Name(image.ImageResource));
				if (image.ImageUri != null)
					details.Add("img=" + image.ImageUri);
			}
			if (view.BackgroundResource != 0)
				details.Add("bg=" + Name(view.BackgroundResource));
			var lp = view.LayoutParameters;
			if (lp != null && name != null && (view.GetType() == typeof(View) || view is ImageView)) {
				if (lp.Width >= 0)
					details.Add("w=" + lp.Width);
				if (lp.Height >= 0 && view is ImageView)
					details.Add("h=" + lp.Height);
			}
			if (view.Activated && !(view.Parent is ListView))
				details.Add("[selected]");
			if (view.Animation != null)
				details.Add("anim=" + Name(view.Animation.ResourceId));
			if (name == null && details.Count == 0)
				return null;
			return string.Join(" ", new[] { name ?? view.GetType().Name }.Concat(details));
		}

		void PrintMap(GoogleMap map)
		{
			Line(0, "map:");
			foreach (var m in map.Markers)
				Line(1, $"marker {m.Position} {Quote(m.Title)} {Quote(m.Snippet)}" + (m.Icon != null ? " icon=" + Name(m.Icon.ResourceId) : string.Empty));
			foreach (var p in map.Polylines)
				Line(1, $"polyline {p.Points.Count} points {string.Join(" ", p.Points)} width={p.Width.ToString(CultureInfo.InvariantCulture)} color={new Android.Graphics.Color(p.Color)}");
			var camera = map.Camera;
			if (camera?.Bounds != null)
				Line(1, $"camera bounds {camera.Bounds.Southwest}-{camera.Bounds.Northeast} padding={camera.Padding}");
			else if (camera != null)
				Line(1, $"camera {camera.Target} zoom={camera.Zoom.ToString(CultureInfo.InvariantCulture)}");
		}

		void PrintNotification(int id, Notification n)
		{
			var flags = n.Flags.HasFlag(NotificationFlags.AutoCancel) ? " [auto-cancel]" : string.Empty;
			Line(1, $"#{id} {Quote(n.Title)} {Quote(n.Text)}{flags}");
			if (n.BigContentView != null)
				foreach (var pair in n.BigContentView.Texts)
					Line(2, $"{Name(pair.Key)} {Quote(pair.Value)}");
		}

		string IdName(int id) => id > 0 && device.ResourceTable.TryName(id, out var name) ? name : null;
		string Name(int id) => device.ResourceTable.TryName(id, out var name) ? name : id.ToString();
		static string FontName(Android.Graphics.Typeface typeface) => Path.GetFileNameWithoutExtension(typeface.Name);
		static string Quote(string value) => "\"" + (value ?? string.Empty).Replace("\n", "\\n") + "\"";

		void Line(int depth, string line) => text.Append(new string(' ', depth * 2)).Append(line).Append('\n');
	}
}
