// Part of the Android stand-in: the app's resources (ids from its Resource class, values, layouts, menus and
// preference screens from its Resources folder) and the shared preferences files in the device's data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using Android.Content;
using Android.Preferences;
using Android.Util;
using Android.Views;

namespace Android.Host
{
	public sealed class ResourceTable
	{
		readonly string resDir;
		readonly Dictionary<int, (string Kind, string Name)> names = new Dictionary<int, (string, string)>();
		readonly Dictionary<(string Kind, string Name), int> ids = new Dictionary<(string, string), int>();
		readonly Dictionary<string, string> strings = new Dictionary<string, string>();
		readonly Dictionary<string, string[]> arrays = new Dictionary<string, string[]>();
		readonly Dictionary<string, string> colors = new Dictionary<string, string>();
		readonly Dictionary<string, string> dimens = new Dictionary<string, string>();
		readonly Dictionary<string, XDocument> documents = new Dictionary<string, XDocument>();

		internal ResourceTable(Type appResourceType, string appDir)
		{
			AppResourceType = appResourceType;
			resDir = Path.Combine(appDir, "Resources");
			foreach (var kind in appResourceType.GetNestedTypes().Where(t => t.Name != "Styleable"))
				foreach (var field in kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsLiteral && f.FieldType == typeof(int)))
					Add(kind.Name, field.Name, (int)field.GetRawConstantValue());
			Add("Id", "content", Android.Resource.Id.Content);
			Add("Id", "home", Android.Resource.Id.Home);
			var values = Path.Combine(resDir, "values");
			if (Directory.Exists(values))
				foreach (var file in Directory.GetFiles(values, "*.xml").OrderBy(f => f))
					LoadValues(XDocument.Load(file));
		}

		public Type AppResourceType { get; }

		void Add(string kind, string name, int id)
		{
			names[id] = (kind, name);
			ids[(kind, name)] = id;
		}

		void LoadValues(XDocument doc)
		{
			foreach (var e in doc.Root.Elements()) {
				var name = (string)e.Attribute("name");
				switch (e.Name.LocalName) {
				case "string":
					strings[name] = Unescape(e.Value);
					break;
				case "string-array":
					arrays[name] = e.Elements("item").Select(i => Unescape(i.Value)).ToArray();
					break;
				case "color":
					colors[name] = e.Value.Trim();
					break;
				case "dimen":
					dimens[name] = e.Value.Trim();
					break;
				}
			}
		}

		/// <summary>Android's string rules: outside quotes whitespace runs collapse; backslash escapes apply.</summary>
		static string Unescape(string raw)
		{
			var text = raw.Trim();
			if (text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"')
				text = text.Substring(1, text.Length - 2);
			else
				text = Regex.Replace(text, @"\s+", " ");
			var sb = new StringBuilder();
			for (int i = 0; i < text.Length; i++) {
				if (text[i] != '\\' || i + 1 == text.Length) {
					sb.Append(text[i]);
					continue;
				}
				var c = text[++i];
				sb.Append(c == 'n' ? '\n' : c == 't' ? '\t' : c);
			}
			return sb.ToString();
		}

		public string NameOf(int id) => Lookup(id).Name;

		internal bool TryName(int id, out string name)
		{
			var found = names.TryGetValue(id, out var entry);
			name = entry.Name;
			return found;
		}

		internal int IdOf(string kind, string name) => ids.TryGetValue((kind, name), out var id) ? id : 0;

		(string Kind, string Name) Lookup(int id)
		{
			if (!names.TryGetValue(id, out var entry))
				throw new Android.Content.Res.Resources.NotFoundException("Resource ID #0x" + id.ToString("x"));
			return entry;
		}

		(string Kind, string Name) Lookup(int id, string kind)
		{
			var entry = Lookup(id);
			if (entry.Kind != kind)
				throw new Android.Content.Res.Resources.NotFoundException($"Resource ID #0x{id:x} type #{entry.Kind} is not valid as {kind}");
			return entry;
		}

		public string GetString(int id)
		{
			var name = Lookup(id, "String").Name;
			if (!strings.TryGetValue(name, out var value))
				throw new Android.Content.Res.Resources.NotFoundException($"String resource ID #0x{id:x} ({name})");
			return value;
		}

		public string[] GetStringArray(int id)
		{
			var name = Lookup(id, "Array").Name;
			if (!arrays.TryGetValue(name, out var value))
				throw new Android.Content.Res.Resources.NotFoundException($"String array resource ID #0x{id:x} ({name})");
			return value.Select(ResolveText).ToArray();
		}

		public int GetColor(int id) => ParseColor(Lookup(id, "Color").Name);

		int ParseColor(string name)
		{
			if (!colors.TryGetValue(name, out var value))
				throw new Android.Content.Res.Resources.NotFoundException("Color resource " + name);
			return value.StartsWith("@color/") ? ParseColor(value.Substring(7)) : Android.Graphics.Color.ParseColor(value);
		}

		internal string ResolveText(string value)
		{
			if (value != null && value.StartsWith("@string/")) {
				var name = value.Substring(8);
				if (!strings.TryGetValue(name, out var text))
					throw new Android.Content.Res.Resources.NotFoundException("String resource " + name);
				return text;
			}
			return value;
		}

		internal int ResolveId(string value)
		{
			var match = Regex.Match(value ?? string.Empty, @"^@(\+)?(android:)?id/(\w+)$");
			if (!match.Success)
				throw new InflateException("not an id: " + value);
			var id = IdOf("Id", match.Groups[3].Value);
			if (id == 0)
				throw new InflateException($"no id {match.Groups[3].Value} in {AppResourceType.FullName}.Id");
			return id;
		}

		internal int ParseSize(string value)
		{
			// A missing layout_width or layout_height gives wrap_content in this stub, whereas
			// Android throws when a layout omits either attribute.
			if (value == null || value == "wrap_content")
				return ViewGroup.LayoutParams.WrapContent;
			if (value == "match_parent" || value == "fill_parent")
				return ViewGroup.LayoutParams.MatchParent;
			if (value.StartsWith("@dimen/") && dimens.TryGetValue(value.Substring(7), out var dimen))
				return ParseSize(dimen);
			var match = Regex.Match(value, @"^(-?[\d.]+)(dp|dip|sp|px)$");
			if (!match.Success)
				throw new InflateException("not a size: " + value);
			var number = double.Parse(match.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
			// The density is fixed at 3 here and sp ignores the font scale, so 16dp or 16sp gives
			// 48 pixels, whereas Android scales dp by the display's density and sp by its font
			// scale as well.
			return (int)(match.Groups[2].Value == "px" ? number : number * 3);
		}

		XDocument Load(string folder, int id, string kind)
		{
			var name = Lookup(id, kind).Name;
			var key = folder + "/" + name;
			if (documents.TryGetValue(key, out var doc))
				return doc;
			var dir = Path.Combine(resDir, folder);
			var file = Directory.Exists(dir)
				? Directory.GetFiles(dir).FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase))
				: null;
			if (file == null)
				throw new Android.Content.Res.Resources.NotFoundException($"File res/{folder}/{name}.xml from resource ID #0x{id:x}");
			return documents[key] = XDocument.Load(file, LoadOptions.SetLineInfo);
		}

		internal View Inflate(int layoutId, Context context, ViewGroup root, bool attachToRoot)
		{
			var doc = Load("layout", layoutId, "Layout");
			var view = CreateView(doc.Root, context, root);
			if (root != null && attachToRoot) {
				root.AddView(view);
				return root;
			}
			return view;
		}

		View CreateView(XElement e, Context context, ViewGroup parent)
		{
			var name = e.Name.LocalName;
			var type = ResolveViewType(name);
			var attrs = new XmlAttributes(e, this);
			View view;
			try {
				view = (View)Activator.CreateInstance(type, context, attrs);
			} catch (Exception ex) when (ex is TargetInvocationException || ex is MissingMethodException) {
				var line = ((IXmlLineInfo)e).LineNumber;
				throw new InflateException($"Binary XML file line #{line}: Error inflating class {name}: {(ex.InnerException ?? ex).Message}");
			}
			int width = ParseSize(attrs["layout_width"]), height = ParseSize(attrs["layout_height"]);
			view.LayoutParameters = parent != null ? parent.GenerateLayoutParams(width, height) : new ViewGroup.LayoutParams(width, height);
			if (view is ViewGroup group)
				foreach (var child in e.Elements())
					group.AddView(CreateView(child, context, group));
			return view;
		}

		static Type ResolveViewType(string name)
		{
			Type type = null;
			// Unqualified tags are looked up only in Android.Widget and Android.Views, so tags
			// such as include or merge fail here, though Android's inflater handles them.
			// Qualified names match .NET full type names ignoring case, unlike Android, which
			// loads the Java class by its exact name.
			if (!name.Contains('.'))
				type = new[] { "Android.Widget.", "Android.Views." }.Select(p => typeof(View).Assembly.GetType(p + name)).FirstOrDefault(t => t != null);
			else
				type = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
					.SelectMany(a => a.GetTypes()).FirstOrDefault(t => string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase));
			if (type == null || !typeof(View).IsAssignableFrom(type))
				throw new InflateException("Error inflating class " + name);
			return type;
		}

		internal void InflateMenu(int menuId, HostMenu menu)
		{
			// Every item, including those in submenus, lands flat in the one menu, and group and
			// order are not read, whereas Android builds submenus and keeps each item's group and
			// order.
			foreach (var item in Load("menu", menuId, "Menu").Root.Descendants("item")) {
				var attrs = new XmlAttributes(item, this);
				var added = menu.Add(0, ResolveId(attrs["id"]), 0, ResolveText(attrs["title"]) ?? string.Empty);
				added.SetVisible(attrs["visible"] != "false");
			}
		}

		internal IEnumerable<Preference> LoadPreferences(int xmlId)
		{
			// Only CheckBoxPreference and Preference elements become preferences in this stub. Any
			// other element, such as a category, is skipped, while its children are still listed
			// flat; Android builds the nested hierarchy and supports many more preference types.
			foreach (var e in Load("xml", xmlId, "Xml").Root.Descendants()) {
				var attrs = new XmlAttributes(e, this);
				Preference preference;
				switch (e.Name.LocalName) {
				case "CheckBoxPreference":
					preference = new CheckBoxPreference { DefaultValue = attrs["defaultValue"] == "true" };
					break;
				case "Preference":
					preference = new Preference();
					break;
				default:
					continue;
				}
				preference.Key = attrs["key"];
				preference.Title = ResolveText(attrs["title"]);
				yield return preference;
			}
		}
	}

	/// <summary>The attributes of one element of a layout, as the view's constructor receives them.</summary>
	sealed class XmlAttributes : IAttributeSet
	{
		readonly XAttribute[] attributes;
		readonly ResourceTable table;

		public XmlAttributes(XElement element, ResourceTable table)
		{
			attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToArray();
			this.table = table;
		}

		/// <summary>
		/// namespaceUri is ignored in this stub, so the first attribute with this local name
		/// matches whatever its namespace, unlike Android's AttributeSet, which matches the
		/// namespace too.
		/// </summary>
		public string GetAttributeValue(string namespaceUri, string attribute) => attributes.FirstOrDefault(a => a.Name.LocalName == attribute)?.Value;

		public string this[string name] => GetAttributeValue(null, name);

		public string Text => table.ResolveText(this["text"]);

		public void ApplyTo(View view)
		{
			if (this["id"] != null)
				view.Id = table.ResolveId(this["id"]);
			switch (this["visibility"]) {
			case "gone":
				view.Visibility = ViewStates.Gone;
				break;
			case "invisible":
				view.Visibility = ViewStates.Invisible;
				break;
			}
		}
	}

	/// <summary>One preferences file in the device's data folder; written at each commit.</summary>
	sealed class SharedPreferences : ISharedPreferences
	{
		readonly string path;
		readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public SharedPreferences(string path)
		{
			this.path = path;
			if (!File.Exists(path))
				return;
			using var doc = JsonDocument.Parse(File.ReadAllText(path));
			foreach (var p in doc.RootElement.EnumerateObject())
				values[p.Name] = p.Value.ValueKind switch {
					JsonValueKind.True => true,
					JsonValueKind.False => false,
					JsonValueKind.Number => p.Value.TryGetInt32(out var i) ? i : (object)p.Value.GetInt64(),
					_ => p.Value.GetString()
				};
		}

		T Get<T>(string key, T defValue)
		{
			lock (values)
				return values.TryGetValue(key, out var v) ? (T)Convert.ChangeType(v, typeof(T)) : defValue;
		}

		public bool Contains(string key)
		{
			lock (values)
				return values.ContainsKey(key);
		}

		public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
		public int GetInt(string key, int defValue) => Get(key, defValue);
		public string GetString(string key, string defValue) => Get(key, defValue);
		public ISharedPreferencesEditor Edit() => new Editor(this);

		sealed class Editor : ISharedPreferencesEditor
		{
			readonly SharedPreferences prefs;
			readonly List<Action<Dictionary<string, object>>> changes = new List<Action<Dictionary<string, object>>>();

			public Editor(SharedPreferences prefs)
			{
				this.prefs = prefs;
			}

			ISharedPreferencesEditor Put(string key, object value)
			{
				changes.Add(v => v[key] = value);
				return this;
			}

			public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
			public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
			public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);

			public ISharedPreferencesEditor Remove(string key)
			{
				changes.Add(v => v.Remove(key));
				return this;
			}

			public bool Commit()
			{
				lock (prefs.values) {
					foreach (var change in changes)
						change(prefs.values);
					Directory.CreateDirectory(Path.GetDirectoryName(prefs.path));
					File.WriteAllText(prefs.path, JsonSerializer.Serialize(prefs.values, new JsonSerializerOptions { WriteIndented = true }));
				}
				return true;
			}

		}
	}
}
