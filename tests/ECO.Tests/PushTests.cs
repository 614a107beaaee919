/*
 * Covers registering the device with the backend and handling push messages. A trip message posts
 * a notification with the trip's figures and sends reload broadcasts. Tapping the notification
 * opens that trip, whether or not the app is open, and logout removes the registration. Each test
 * starts from a launched main screen of a signed-in driver.
 */
using System.Linq;
using Xunit;

namespace ECO.Tests
{
	public class PushTests
	{
		/// <summary>
		/// A push command with the trip id, texts and figures that the notification's expanded view
		/// shows.
		/// </summary>
		const string Message = "push id=101 title=\"Trasa zakończona\" content=\"Marszałkowska - Puławska\" distance=18.4 driving_time=0:45 " +
			"behaves=7 avg_speed=25 avg_fuel=8.7 fuel_cost=9.80";

		/// <summary>
		/// Launching the main screen is what registers the device.
		/// </summary>
		static Phone Registered()
		{
			var phone = new Phone().SignedIn(7, "jan.kowalski");
			phone.Launch();
			return phone;
		}

		[Fact]
		public void TheMainScreenRegistersTheDeviceWithTheBackendOnce()
		{
			using var phone = Registered();

			var registration = Assert.Single(phone.Backend.Registrations);
			var gcm = phone.Prefs("com.google.android.gcm");
			// The registration id stored on the device must be the one the backend received.
			Assert.Equal(gcm.GetString("regId", null), registration.RegistrationId);
			Assert.Equal(7, registration.DriverId);
			Assert.Equal("Android", registration.DeviceOs);
			Assert.True(gcm.GetBoolean("onServer", false));

			phone.Do("menu alarms");
			phone.Do("back");
			// Leaving for the alarms screen and coming back posts no second registration.
			Assert.Single(phone.Backend.Requests, r => r == "POST Login/RegisterDevice");
		}

		[Fact]
		public void ATripMessagePostsItsNotificationWhoseTapOpensTheTripAlone()
		{
			using var phone = Registered();

			var screen = phone.Do(Message);

			var notification = screen.Substring(screen.IndexOf("notifications:"));
			// The notification is auto-cancel and uses slot #1.
			Assert.Contains("#1 \"Trasa zakończona\" \"Marszałkowska - Puławska\" [auto-cancel]", notification);
			Assert.Contains("textTimeExpanded \"0:45\"", notification);
			Assert.Contains("textDistExpanded \"18.4\"", notification);
			Assert.Contains("textBehavesExpanded \"7\"", notification);
			Assert.Contains("textSpeedExpanded \"25 KM/H\"", notification);
			Assert.Contains("textFuelExpanded \"8.7 L/100KM\"", notification);
			Assert.Contains("textCostExpanded \"9.80\"", notification);
			Assert.Contains("pl.ecologic.RELOAD_TRIPS", phone.Device.Broadcasts);
			Assert.Contains("pl.ecologic.RELOAD_CALENDAR", phone.Device.Broadcasts);

			phone.Do("push id=102 title=Druga content=Puławska");
			phone.Do("push");
			// A second trip push replaces notification #1. A bare push with no fields posts
			// nothing new, so "Druga" stays shown.
			Assert.Equal(new[] { 1 }, phone.Device.Notifications.Keys);
			Assert.Contains("#1 \"Druga\"", phone.Screen);
			// Only the two trip pushes broadcast; the bare push sent none.
			Assert.Equal(2, phone.Device.Broadcasts.Count(b => b == "pl.ecologic.RELOAD_TRIPS"));

			screen = phone.Do("notification 1");
			// The tap opens the last pushed trip, 102, as the only activity, with the main screen
			// gone.
			Assert.Equal(new[] { "RouteActivity" }, phone.Device.Activities.Select(a => a.GetType().Name));
			Assert.Contains("GET Data/TripDetail?TripId=102", phone.Backend.Requests);
			Assert.DoesNotContain("notifications:", screen);
			phone.Do("back");
			// Back from the trip opens the main screen again.
			Assert.Equal(new[] { "MainActivity" }, phone.Device.Activities.Select(a => a.GetType().Name));
		}

		[Fact]
		public void APushForATripOutsideTheLoadedListOpensItAndMarksItOnTheBackend()
		{
			using var phone = Registered();
			// Trip 103 is not in the loaded list, so its details come from the push and the
			// backend.
			phone.Do("push id=103 title=\"Koniec trasy\" content=\"Trasa zakończona\" distance=134.2");

			var screen = phone.Do("notification 1");
			Assert.Contains("tbDistance \"134.2\"", screen);
			screen = phone.Do("tap itmMarkTrip");
			Assert.Contains("popup: 0 \"Wszystkie\" | 1 \"Bez tagów\" | 2 \"Delegacja\" | 3 \"Dojazd\" | 4 \"Klient\"", screen);
			phone.Do("popup 4");

			// Popup entry 4 is sent as tag 3, so popup positions are not tag ids.
			Assert.Contains("GET Data/MarkTrip?Tag=3&TripId=103", phone.Backend.Requests);
			phone.Do("back");
			phone.Do("select spinner 1");
			screen = phone.Do("tap TRASY");
			// The trip in period 1 now shows the new tag.
			Assert.Contains("tbTag \"Klient\"", screen.Substring(screen.IndexOf("tbDate \"13.12.2026\"")));
		}

		[Fact]
		public void APushToAClosedAppPostsItsNotificationWhoseTapOpensTheTrip()
		{
			using var phone = Registered();
			phone.Do("back");
			// Back from the main screen closes the app, leaving no activity on top.
			Assert.Null(phone.Top);

			var screen = phone.Do(Message.Replace("id=101", "id=102"));

			Assert.Contains("#1 \"Trasa zakończona\"", screen);
			phone.Do("notification 1");
			Assert.Equal(new[] { "RouteActivity" }, phone.Device.Activities.Select(a => a.GetType().Name));
			Assert.Contains("GET Data/TripDetail?TripId=102", phone.Backend.Requests);
			phone.Do("back");
			Assert.Equal("MainActivity", phone.Top);
		}

		[Fact]
		public void LogoutUnregistersTheDeviceFromTheBackend()
		{
			using var phone = Registered();
			phone.Do("menu menu_settings");

			phone.Do("pref logout");

			Assert.Contains("POST Login/UnregisterDevice", phone.Backend.Requests);
			// Logout removes the registration on the backend and clears onServer on the device.
			Assert.Empty(phone.Backend.Registrations);
			Assert.False(phone.Prefs("com.google.android.gcm").GetBoolean("onServer", true));
		}
	}
}
