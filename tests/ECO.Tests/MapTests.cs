/*
 * Checks the two map screens: the current-position map opened from the main menu, and the trip map
 * opened from a trip's details. The tests cover the markers, route line and camera, and a failed
 * position fetch with its retry and its offline case.
 */
using System.Linq;
using Xunit;

namespace ECO.Tests
{
	public class MapTests
	{
		[Fact]
		public void TheCurrentPositionIsAMarkerWithTheCameraOnItAtZoom14()
		{
			using var phone = new Phone().SignedIn(7, "jan.kowalski");
			phone.Launch();

			var screen = phone.Do("menu menu_map");

			Assert.Equal("MapActivity", phone.Top);
			Assert.Contains("GET Data/LastPosition?DriverId=7", phone.Backend.Requests);
			// The position marker has empty title and snippet. The camera centres on it at zoom
			// 14.
			Assert.Contains("map:\n  marker (52.23024, 21.01207) \"\" \"\"\n  camera (52.23024, 21.01207) zoom=14\n", screen);
			phone.Do("menu home");
			Assert.Equal("MainActivity", phone.Top);
		}

		[Fact]
		public void TheTripMapDrawsTheRouteItsEndsAndItsEventsAndFitsTheCamera()
		{
			using var phone = new Phone().SignedIn(7, "jan.kowalski");
			phone.Launch();
			phone.Do("tap TRASY");
			phone.Do("item list 0");

			var screen = phone.Do("tap btMap");

			Assert.Equal("RouteMapActivity", phone.Top);
			Assert.Contains("GET Data/TripMap?TripId=102", phone.Backend.Requests);
			var map = screen.Substring(screen.IndexOf("map:"));
			// Start and finish markers use the time as title and the address as snippet. Event
			// markers below use the event name as title and the time as snippet.
			Assert.Contains("marker (52.19044, 21.02291) \"14.12.2026 16:10\" \"ul. Puławska 145, Warszawa\" icon=start", map);
			Assert.Contains("marker (52.23024, 21.01207) \"14.12.2026 16:50\" \"ul. Marszałkowska 10, Warszawa\" icon=finish", map);
			Assert.Contains("marker (52.201, 21.0205) \"Gwałtowne hamowanie\" \"14.12.2026 16:22\" icon=behave_default", map);
			// Only the right-turn event has its own icon; the other events use behave_default.
			Assert.Contains("marker (52.215, 21.016) \"Ostry zakręt w prawo\" \"14.12.2026 16:31\" icon=car_right", map);
			Assert.Contains("marker (52.224, 21.0135) \"Wysokie obroty\" \"14.12.2026 16:40\" icon=behave_default", map);
			Assert.Contains("marker (52.23, 21.0122) \"Bieg jałowy\" \"14.12.2026 16:48\" icon=behave_default", map);
			Assert.Contains("polyline 3 points (52.19044, 21.02291) (52.2089, 21.0181) (52.23024, 21.01207) width=10 color=#ff0000", map);
			// The bounds combine the smallest and largest coordinates over the route points.
			// Latitudes 52.19044 to 52.23024 come from the first and last points, and longitudes
			// 21.01207 to 21.02291 from the last and first.
			Assert.Contains("camera bounds (52.19044, 21.01207)-(52.23024, 21.02291) padding=120", map);

			phone.Do("back");
			Assert.Equal("RouteActivity", phone.Top);
		}

		[Fact]
		public void NoPositionOffersARetryThatWorksOnceTheBackendAnswers()
		{
			using var phone = new Phone().SignedIn(7, "jan.kowalski");
			phone.Launch();
			// The backend stops only after launch, so the main screen loaded normally.
			phone.StopBackend();

			var screen = phone.Do("menu menu_map");

			Assert.Contains("textViewTit \"Mapa\" font=bold\n  textViewCont \"Nie udało się pobrać pozycji.\"", screen);
			phone.StartBackend();
			screen = phone.Do("tap Ponów");
			Assert.DoesNotContain("dialog:", screen);
			Assert.Contains("marker (52.23024, 21.01207)", screen);

			phone.Do("net off");
			phone.Do("back");
			screen = phone.Do("menu menu_map");
			Assert.Contains("textViewCont \"Brak połączenia z internetem.\"", screen);
			// Offline, no request is made and no marker is drawn.
			Assert.DoesNotContain("marker", screen);
		}
	}
}
