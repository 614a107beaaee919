// Stand-in of the app's backend. Every answer is computed from the data file and the request; MarkTrip and
// the device registrations change what later answers show (in memory; the file is not written).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;

namespace EcoServer
{
	public sealed class Backend : IDisposable
	{
		public const string DefaultUrl = "http://127.0.0.1:5080/";
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

		readonly Data data;
		readonly object gate = new object();
		HttpListener listener;

		public Backend(string dataFile)
		{
			var options = new JsonSerializerOptions { PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower };
			data = JsonSerializer.Deserialize<Data>(File.ReadAllText(dataFile), options);
		}

		public string Url { get; private set; }

		/// <summary>Every request served, as "METHOD path?query".</summary>
		public IReadOnlyList<string> Requests {
			get {
				lock (gate)
					return requests.ToList();
			}
		}

		readonly List<string> requests = new List<string>();

		/// <summary>The devices registered for push: registration id, driver id and OS.</summary>
		public List<Registration> Registrations { get; } = new List<Registration>();

		public void Start(string url)
		{
			Url = url;
			listener = new HttpListener();
			listener.Prefixes.Add(url);
			listener.Start();
			Task.Run(Serve);
		}

		public void Dispose()
		{
			if (listener == null)
				return;
			listener.Close();
			listener = null;
		}

		async Task Serve()
		{
			var l = listener;
			while (l.IsListening) {
				HttpListenerContext context;
				try {
					context = await l.GetContextAsync();
				} catch (Exception) {
					return;
				}
				try {
					string body;
					using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
						body = reader.ReadToEnd();
					var path = Regex.Replace(context.Request.Url.AbsolutePath, "/+", "/").Trim('/');
					var query = HttpUtility.ParseQueryString(context.Request.Url.Query);
					(int status, string text) answer;
					lock (gate) {
						requests.Add(context.Request.HttpMethod + " " + path + context.Request.Url.Query);
						answer = Handle(context.Request.HttpMethod, path, query, body, context.Request.ContentType);
					}
					var bytes = Encoding.UTF8.GetBytes(answer.text ?? string.Empty);
					context.Response.StatusCode = answer.status;
					context.Response.ContentType = "application/json; charset=utf-8";
					context.Response.OutputStream.Write(bytes, 0, bytes.Length);
				} catch (Exception) {
					context.Response.StatusCode = 500;
				} finally {
					context.Response.Close();
				}
			}
		}

		static (int, string) NotFound => (404, string.Empty);
		static (int, string) Json(object value) => (200, JsonSerializer.Serialize(value));

		/// <summary>Answers one request: the status code and the body.</summary>
		public (int Status, string Body) Handle(string method, string path, System.Collections.Specialized.NameValueCollection query, string body, string contentType)
		{
			long Number(string name) => long.TryParse(query[name], out var n) ? n : long.MinValue;
			var driver = data.Drivers.FirstOrDefault(d => d.Id == Number("DriverId"));
			var trip = data.Trips.FirstOrDefault(t => t.Id == Number("TripId"));
			switch (method + " " + path) {
			case "GET Login/VerifyTrans":
				var signedIn = data.Drivers.FirstOrDefault(d => !string.IsNullOrEmpty(query["code"]) && d.Codes.Contains(query["code"]));
				return signedIn == null
					? Json(new { isValid = false })
					: Json(new { isValid = true, DriverData = new { DRIVER_ID = signedIn.Id, NAME = signedIn.Login, MONITOR = signedIn.Monitor } });
			case "GET Data/Drivers":
				return Json(data.Drivers.Select(d => new { login = d.Login, id = d.Id }));
			case "GET Data/Android2":
				return driver == null || !int.TryParse(query["date"], out var period) || period < 0 || period > 4 ? NotFound : Json(Summary(driver, period));
			case "GET Data/Rank":
				if (driver == null)
					return NotFound;
				return data.Rank.Any(r => r.Id == driver.Id.ToString(Inv))
					? Json(data.Rank.OrderBy(r => r.Position).Select(r => new { POSITION = r.Position, NAME = r.Name, ID = r.Id, ECO = r.Eco }))
					: (200, string.Empty);
			case "GET Data/Alarms":
				return driver == null ? NotFound : Json(data.Alarms.Where(a => a.Driver == driver.Id).OrderByDescending(a => a.Id)
					.Select(a => new { ID = a.Id, TYPE = a.Type, DESC = a.Desc, DATE = a.Date, IS_READ = a.IsRead }));
			case "GET Data/LastPosition":
				if (driver == null)
					return NotFound;
				var last = data.Trips.Where(t => t.Driver == driver.Id && t.Path?.Length > 0).OrderBy(t => t.End).LastOrDefault();
				return last == null ? (200, string.Empty)
					: Json(new { LATITUDE = last.Path.Last()[0], LONGITUDE = last.Path.Last()[1], DATE = last.End.ToString("dd.MM.yyyy HH:mm", Inv) });
			case "GET Data/TripDetail":
				return trip == null ? NotFound : Json(Detail(trip));
			case "GET Data/TripMap":
				if (trip == null)
					return NotFound;
				return trip.Path == null || trip.Path.Length == 0 ? (200, string.Empty) : Json(new {
					POLYLINE = Polyline.Encode(trip.Path),
					START = new { LAT = trip.Path[0][0], LNG = trip.Path[0][1], ADDR = trip.From, DATE = trip.Start.ToString("dd.MM.yyyy HH:mm", Inv) },
					END = new { LAT = trip.Path.Last()[0], LNG = trip.Path.Last()[1], ADDR = trip.To, DATE = trip.End.ToString("dd.MM.yyyy HH:mm", Inv) },
					BEHAVES = (trip.Behaves ?? new List<Behave>()).Select(b => new { LAT = b.Lat, LNG = b.Lng, DATE = b.Date, TYPE = b.Type })
				});
			case "GET Data/MarkTrip":
				var tag = Number("Tag");
				if (trip == null || tag > 0 && data.Tags.All(t => t.Id != tag))
					return NotFound;
				trip.Tag = tag > 0 ? tag : 0;
				trip.Private = tag == -1;
				return Json("OK");
			case "POST Login/RegisterDevice":
				var registration = JsonSerializer.Deserialize<Registration>(body);
				if (registration?.RegistrationId == null || data.Drivers.All(d => d.Id != registration.DriverId))
					return (400, string.Empty);
				Registrations.RemoveAll(r => r.RegistrationId == registration.RegistrationId);
				Registrations.Add(registration);
				return (200, string.Empty);
			case "POST Login/UnregisterDevice":
				var form = HttpUtility.ParseQueryString(body);
				if (!long.TryParse(form["DriverId"], out var driverId))
					return (400, string.Empty);
				Registrations.RemoveAll(r => r.DriverId == driverId);
				return (200, string.Empty);
			default:
				return NotFound;
			}
		}

		/// <summary>Whether a trip started in the period at this position of the app's Day_array.</summary>
		bool InPeriod(Trip trip, int period)
		{
			var day = trip.Start.Date;
			var today = data.Today?.Date ?? DateTime.Today;
			var lastMonth = today.AddMonths(-1);
			switch (period) {
			case 0: return day == today;
			case 1: return day == today.AddDays(-1);
			case 2: return day > today.AddDays(-7) && day <= today;
			case 3: return day.Year == today.Year && day.Month == today.Month;
			default: return day.Year == lastMonth.Year && day.Month == lastMonth.Month;
			}
		}

		object Summary(Driver driver, int period)
		{
			var trips = data.Trips.Where(t => t.Driver == driver.Id && InPeriod(t, period)).OrderByDescending(t => t.Start).ToList();
			int Average(string category) => trips.Count == 0 ? 0 : (int)Math.Round(trips.Average(t => t.Scores.GetValueOrDefault(category)));
			int Sum(string category) => trips.Sum(t => t.Events.GetValueOrDefault(category));
			var routes = new List<object>();
			DateTime? lastDay = null;
			foreach (var t in trips) {
				routes.Add(new {
					ID = t.Id,
					DATE_START = t.Start.ToString("HH:mm", Inv),
					DATE_END = t.End.ToString("HH:mm", Inv),
					DRIVING_TIME = Duration(t.End - t.Start),
					DISTANCE = t.Distance.ToString("0.0", Inv),
					ADDRESS_START = t.From,
					ADDRESS_END = t.To,
					FUEL_COST = t.FuelCost.ToString("0.00", Inv),
					EVENTS = t.Events.Values.Sum().ToString(Inv),
					AVG_SPEED = AverageSpeed(t),
					AVG_FUEL_CONSUMPTION = AverageFuel(t),
					IS_PRIVATE = t.Private,
					TAG = TagName(t),
					HEADER = lastDay == t.Start.Date ? null : t.Start.ToString("dd.MM.yyyy", Inv)
				});
				lastDay = t.Start.Date;
			}
			return new {
				ECO = new {
					ECO_DRIVING_INDEX = trips.Count == 0 ? "0" : ((int)Math.Round(trips.Average(t => t.Eco))).ToString(Inv),
					ECO_DRIVING_INDEX_CHANGE = 0,
					EVENT_COUNT = trips.Sum(t => t.Events.Values.Sum()).ToString(Inv),
					DRIVING_TIME = Duration(TimeSpan.FromTicks(trips.Sum(t => (t.End - t.Start).Ticks))),
					DISTANCE = trips.Sum(t => t.Distance).ToString("0.0", Inv),
					ROUTES_COUNT = trips.Count.ToString(Inv),
					ACCELERATION = Average("ACC"),
					BRAKING = Average("BR"),
					CURVE = Average("CR"),
					SPEED = Average("OS"),
					IDLING = Average("IDL"),
					RPM = Average("OR"),
					WEARINESS = 0,
					C_ACC = Sum("ACC"),
					C_BR = Sum("BR"),
					C_CUR = Sum("CR"),
					C_SP = Sum("OS"),
					C_RPM = Sum("OR"),
					C_IDL = Sum("IDL"),
					C_W = 0
				},
				ROUTES = routes,
				TAGS = data.Tags.Select(t => new { ID = t.Id, NAME = t.Name }),
				ON_ROUTE = driver.OnRoute,
				MONITOR = driver.Monitor
			};
		}

		object Detail(Trip t)
		{
			int Count(string category) => t.Events.GetValueOrDefault(category);
			int Score(string category) => t.Scores.GetValueOrDefault(category);
			object Point(double[] p) => p == null ? null : new { Latitude = p[0], Longitude = p[1] };
			return new {
				ID = t.Id,
				AS = t.From,
				AE = t.To,
				DS = t.Start.ToString("HH:mm", Inv),
				DE = t.End.ToString("HH:mm", Inv),
				DI = t.Distance.ToString("0.0", Inv),
				DT = Duration(t.End - t.Start),
				EV = t.Events.Values.Sum().ToString(Inv),
				FC = t.FuelCost.ToString("0.00", Inv),
				AFC = AverageFuel(t),
				ASP = AverageSpeed(t),
				FCKM = (t.Distance > 0 ? t.FuelCost / t.Distance : 0).ToString("0.00", Inv),
				ACC = Count("ACC"), BR = Count("BR"), OS = Count("OS"), OR = Count("OR"), CR = Count("CR"), IDL = Count("IDL"), WE = 0,
				S_ACC = Score("ACC"), S_BR = Score("BR"), S_OS = Score("OS"), S_OR = Score("OR"), S_CR = Score("CR"), S_IDL = Score("IDL"), S_W = 0,
				ECO = t.Eco.ToString(Inv),
				ORD = t.OverRpm,
				OSD = t.OverSpeed,
				AVA = t.AvgAcceleration,
				AVB = t.AvgBraking,
				ISPR = t.Private,
				POL = t.Path == null ? string.Empty : Polyline.Encode(t.Path),
				LOC = new { S = Point(t.Path?.FirstOrDefault()), E = Point(t.Path?.LastOrDefault()) },
				TAG = TagName(t)
			};
		}

		string TagName(Trip t) => data.Tags.FirstOrDefault(tag => tag.Id == t.Tag)?.Name ?? string.Empty;
		static string Duration(TimeSpan span) => $"{(int)span.TotalHours}:{span.Minutes:00}";
		static string AverageSpeed(Trip t) => (t.End > t.Start ? t.Distance / (t.End - t.Start).TotalHours : 0).ToString("0", Inv);
		static string AverageFuel(Trip t) => (t.Distance > 0 ? t.Fuel / t.Distance * 100 : 0).ToString("0.0", Inv);
	}

	public sealed class Registration
	{
		public string RegistrationId { get; set; }
		public long DriverId { get; set; }
		public string DeviceOs { get; set; }
	}

	sealed class Data
	{
		public DateTime? Today { get; set; }
		public List<Driver> Drivers { get; set; } = new List<Driver>();
		public List<TagData> Tags { get; set; } = new List<TagData>();
		public List<Trip> Trips { get; set; } = new List<Trip>();
		public List<Alarm> Alarms { get; set; } = new List<Alarm>();
		public List<RankEntry> Rank { get; set; } = new List<RankEntry>();
	}

	sealed class Driver
	{
		public long Id { get; set; }
		public string Login { get; set; }
		public List<string> Codes { get; set; } = new List<string>();
		public bool Monitor { get; set; }
		public bool OnRoute { get; set; }
	}

	sealed class TagData
	{
		public long Id { get; set; }
		public string Name { get; set; }
	}

	sealed class Trip
	{
		public long Id { get; set; }
		public long Driver { get; set; }
		public DateTime Start { get; set; }
		public DateTime End { get; set; }
		public string From { get; set; }
		public string To { get; set; }
		public double Distance { get; set; }
		public double Fuel { get; set; }
		public double FuelCost { get; set; }
		public int Eco { get; set; }
		public Dictionary<string, int> Events { get; set; } = new Dictionary<string, int>();
		public Dictionary<string, int> Scores { get; set; } = new Dictionary<string, int>();
		public string OverSpeed { get; set; }
		public string OverRpm { get; set; }
		public string AvgAcceleration { get; set; }
		public string AvgBraking { get; set; }
		public bool Private { get; set; }
		public long Tag { get; set; }
		public double[][] Path { get; set; }
		public List<Behave> Behaves { get; set; }
	}

	sealed class Behave
	{
		public double Lat { get; set; }
		public double Lng { get; set; }
		public string Date { get; set; }
		public int Type { get; set; }
	}

	sealed class Alarm
	{
		public long Id { get; set; }
		public long Driver { get; set; }
		public int Type { get; set; }
		public string Desc { get; set; }
		public string Date { get; set; }
		public bool IsRead { get; set; }
	}

	sealed class RankEntry
	{
		public long Position { get; set; }
		public string Name { get; set; }
		public string Id { get; set; }
		public string Eco { get; set; }
	}

	/// <summary>The encoded polyline format: zig-zag signed deltas of 1e-5 degrees in 5-bit chunks offset by 63.</summary>
	static class Polyline
	{
		public static string Encode(IEnumerable<double[]> points)
		{
			var text = new StringBuilder();
			long lastLat = 0, lastLng = 0;
			foreach (var p in points) {
				long lat = (long)Math.Round(p[0] * 1e5), lng = (long)Math.Round(p[1] * 1e5);
				Write(text, lat - lastLat);
				Write(text, lng - lastLng);
				lastLat = lat;
				lastLng = lng;
			}
			return text.ToString();
		}

		static void Write(StringBuilder text, long delta)
		{
			var value = delta < 0 ? ~(delta << 1) : delta << 1;
			while (value >= 0x20) {
				text.Append((char)((0x20 | (value & 0x1f)) + 63));
				value >>= 5;
			}
			text.Append((char)(value + 63));
		}
	}
}
