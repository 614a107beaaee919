/*
 * Checks a trip's details screen, its static map and retry, the only-Wi-Fi setting, and tagging
 * trips. Tags are set from a single trip's popup or from several checked cards at once, and
 * online, offline and backend-down cases are covered. Every test starts on the trips tab of a
 * signed-in driver.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Views;
using Android.Widget;
using Xunit;

namespace ECO.Tests
{
	public class TripTests
	{
		static Phone OnRoutesTab()
		{
			var phone = new Phone().SignedIn(7, "jan.kowalski");
			phone.Launch();
			phone.Do("tap TRASY");
			return phone;
		}

		[Fact]
		public void TripDetailsShowTheFiguresBarsColoursAndTheStaticMapOfTheRoute()
		{
			using var phone = OnRoutesTab();

			// Card 1 is trip 101.
			var screen = phone.Do("item list 1");

			Assert.Equal("RouteActivity", phone.Top);
			Assert.Contains("GET Data/TripDetail?TripId=101", phone.Backend.Requests);
			Assert.Contains("tbDrivingTime \"0:45\"", screen);
			Assert.Contains("tbDistance \"18.4\"", screen);
			Assert.Contains("tbAvgSpeed \"25 KM/H\"", screen);
			Assert.Contains("tbAvgFuelConsumption \"8.7 L/100KM\"", screen);
			Assert.Contains("tbCostPerKM \"0.53\"", screen);
			Assert.Contains("C_BR \"1\" font=bold bg=csl_yellow\n  slideBreak w=697", screen);
			Assert.Contains("C_RPM \"1\" font=bold bg=csl_red", screen);
			Assert.Contains("tbEcoIndex \"38\" font=black color=#7cb342", screen);
			Assert.DoesNotContain("privateMessage", screen);

			var map = phone.View<ImageView>("imgMap");
			Assert.Equal(1020, map.LayoutParameters.Width);
			// The static map picture gets a fixed size of 1020 by 478.
			Assert.Equal(478, map.LayoutParameters.Height);
			Assert.Contains("52.23024,21.01207", map.ImageUri);
			Assert.Contains("52.19044,21.02291", map.ImageUri);
			// Takes the enc: parameter from the picture's address, unescapes it and decodes it as
			// a polyline.
			var path = PolylineDecoder.DecodePolylinePoints(Uri.UnescapeDataString(Regex.Match(map.ImageUri, "enc:([^&]*)").Groups[1].Value));
			// The route has four points, and its first two match the points in the helper test.
			Assert.Equal(new[] { 52.23024, 52.21995, 52.20512, 52.19044 }, path.Select(p => Math.Round(p.Latitude, 5)));

			phone.Do("back");
			Assert.Equal("MainActivity", phone.Top);
		}

		[Fact]
		public void FailedTripDetailsAreAskedAgainByYes()
		{
			using var phone = OnRoutesTab();
			phone.StopBackend();

			var screen = phone.Do("item list 1");

			Assert.Contains("textViewCont \"Nie udało się pobrać trasy. Spróbować ponownie?\"", screen);
			phone.StartBackend();
			screen = phone.Do("tap Tak");
			Assert.DoesNotContain("dialog:", screen);
			Assert.Contains("tbDrivingTime \"0:45\"", screen);
		}

		[Fact]
		public void OnlyWifiHidesTheMapPictureOnMobileData()
		{
			using var phone = OnRoutesTab();
			phone.DefaultPrefs.Edit().PutBoolean("only_wifi", true).Commit();
			phone.Do("net mobile");

			phone.Do("item list 1");

			Assert.Equal(ViewStates.Gone, phone.View<ImageView>("imgMap").Visibility);
			// With only_wifi set and mobile data, the picture is hidden and no address is set.
			Assert.Null(phone.View<ImageView>("imgMap").ImageUri);
		}

		[Fact]
		public void MarkingATripByThePopupChangesItHereAndOnTheBackend()
		{
			using var phone = OnRoutesTab();
			phone.Do("item list 1");

			phone.StopBackend();
			phone.Do("tap itmMarkTrip");
			var screen = phone.Do("popup 1");
			// With the backend down, marking changes nothing on screen.
			Assert.StartsWith("== RouteActivity ==\ntitle \"TRASA\" font=bold [up]\n", screen);
			Assert.DoesNotContain("privateMessage", screen);
			phone.StartBackend();

			screen = phone.Do("tap itmMarkTrip");
			// The popup leaves out the trip's current tag, Delegacja.
			Assert.Contains("popup: 0 \"Wszystkie\" | 1 \"Bez tagów\" | 2 \"Dojazd\" | 3 \"Klient\"", screen);
			screen = phone.Do("popup 1");

			// Popup entry 1 is sent as tag -1, after which the private message shows.
			Assert.Contains("GET Data/MarkTrip?Tag=-1&TripId=101", phone.Backend.Requests);
			Assert.Contains("privateMessage \"Trasa prywatna\"", screen);
			// After the change, the popup offers Delegacja again and leaves out Bez tagów.
			Assert.Contains("popup: 0 \"Wszystkie\" | 1 \"Delegacja\" | 2 \"Dojazd\" | 3 \"Klient\"", phone.Do("tap Oznacz"));
			phone.Do("back");
			screen = phone.Do("back");
			Assert.Contains("row 1:", screen);
			// The list shows the new tag locally at once.
			Assert.Contains("tbTag \"Bez tagów\"", screen.Substring(screen.IndexOf("row 1:")));

			screen = phone.Do("menu refresh");
			// After a refresh, the card takes the label the backend gives for tag -1.
			Assert.Contains("tbTag \"Prywatna\" bg=regeln3", screen.Substring(screen.IndexOf("row 1:")));
		}

		[Fact]
		public void MultiSelectTagsEveryCheckedTripAndOfflineOffersARetry()
		{
			using var phone = OnRoutesTab();

			var screen = phone.Do("longpress list 0");
			// A long press checks the card and shows the selection actions, each labelled with the
			// tag id it sends.
			Assert.Contains("row 0 [checked]:\n      tbDate \"14.12.2026\" font=black\n      chkbox", screen);
			Assert.Contains("selection actions: 0 \"Wszystkie\" | -1 \"Bez tagów\" | 1 \"Delegacja\" | 2 \"Dojazd\" | 3 \"Klient\"", screen);
			phone.Do("item list 1");
			screen = phone.Do("menu Klient");

			var marks = phone.Backend.Requests.Where(r => r.StartsWith("GET Data/MarkTrip")).ToList();
			// Trips are marked in the order they were checked: 102 first, then 101.
			Assert.Equal(new[] { "GET Data/MarkTrip?Tag=3&TripId=102", "GET Data/MarkTrip?Tag=3&TripId=101" }, marks);
			Assert.Equal(2, Regex.Matches(screen, "tbTag \"Klient\" bg=regeln2").Count);
			Assert.DoesNotContain("chkbox", screen);
			Assert.DoesNotContain("[checked]", screen);
			// After tagging, selection mode ends and no checkbox remains.
			Assert.DoesNotContain("selection actions", screen);

			phone.StopBackend();
			phone.Do("longpress list 0");
			screen = phone.Do("menu Dojazd");
			// With the backend down, neither card changes its tag.
			Assert.Equal(2, Regex.Matches(screen, "tbTag \"Klient\" bg=regeln2").Count);
			Assert.DoesNotContain("Dojazd\" bg", screen);
			phone.StartBackend();

			phone.Do("net off");
			phone.Do("longpress list 0");
			screen = phone.Do("menu 0");
			// Offline, tagging shows the no-connection dialog.
			Assert.Contains("textViewCont \"Brak połączenia z internetem.\"", screen);
			phone.Do("net on");
			screen = phone.Do("tap buttonRight");
			Assert.Contains("GET Data/MarkTrip?Tag=0&TripId=102", phone.Backend.Requests);
			// The dialog's retry sends tag 0 for the checked trip, and its card then shows no tag.
			Assert.DoesNotContain("tbTag", screen.Substring(screen.IndexOf("row 0:"), screen.IndexOf("row 1:") - screen.IndexOf("row 0:")));
		}
	}
}
