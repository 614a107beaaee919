using System.Linq;
using Android.Views;
using Android.Widget;
using SlidingMenuSharp;
using Xunit;

namespace ECO.Tests
{
	public class MainScreenTests
	{
		[Fact]
		public void SignedInStartShowsTodaysEcoFiguresAndTripCards()
		{
			using var phone = new Phone().SignedIn(7, "jan.kowalski");

			var screen = phone.Launch();

			// With a stored sign-in, the main screen is the only activity and no sign-in screen
			// remains beneath it.
			Assert.Equal(new[] { "MainActivity" }, phone.Device.Activities.Select(a => a.GetType().Name));
			// The period is sent as the spinner position, 0 here.
			Assert.Contains("GET Data/Android2?DriverId=7&date=0", phone.Backend.Requests);
			Assert.Contains("TextView \"EKO-JAZDA\" [selected]", screen);
			Assert.Contains("tbEcoIndex \"45\" font=black color=#8bc34a", screen);
			Assert.Contains("tbDistanceECO \"36.3\"", screen);
			Assert.Contains("tbTimeECO \"1:25\"", screen);
			Assert.Contains("C_BR \"4\" font=bold bg=y_bg", screen);
			var braking = phone.View<View>("BreakLineBtn").LayoutParameters;
			// The braking bar's width is 82 * 930 / 100. Integer division gives 76260 / 100 = 762,
			// so the fraction is dropped.
			Assert.Equal(82 * 930 / 100, braking.Width);
			Assert.Equal(24, braking.Height);
			Assert.Contains("action view inroute:\n  ImageView anim=rotate", screen);
			var menu = ((MainActivity)phone.Device.Top).SlidingMenu;
			// The first tab lets the sliding menu open from anywhere on the screen; on the trips
			// tab this changes to Margin.
			Assert.Equal(TouchMode.Fullscreen, menu.TouchModeAbove);

			screen = phone.Do("tap TRASY");

			Assert.Equal(TouchMode.Margin, menu.TouchModeAbove);
			var cards = screen.Substring(screen.IndexOf("row 0:"));
			Assert.Contains("row 0:\n      tbDate \"14.12.2026\"", cards);
			Assert.Contains("tbRouteDistance \"17.9 KM\"", cards);
			Assert.Contains("tbRouteDrivingTime \"0:40\"", cards);
			Assert.Contains("tbTag \"Prywatna\" bg=regeln3", cards);
			var second = cards.Substring(cards.IndexOf("row 1:"));
			// The second card carries no tbDate line, so not every card shows a date.
			Assert.DoesNotContain("tbDate", second);
			Assert.Contains("tbTag \"Delegacja\" bg=regeln2", second);
			// Cards show no checkboxes until selection mode is entered.
			Assert.DoesNotContain("chkbox", cards);
		}

		[Fact]
		public void AnotherPeriodIsRequestedByItsPositionAndRedrawsBothTabs()
		{
			using var phone = new Phone().SignedIn(7, "jan.kowalski");
			phone.Launch();

			var screen = phone.Do("select spinner 1");

			// Position 1 goes out as date=1, and both the figures tab and the trips tab are
			// redrawn from that answer.
			Assert.Contains("GET Data/Android2?DriverId=7&date=1", phone.Backend.Requests);
			Assert.Contains("spinner_text \"Wczoraj\"", screen);
			Assert.Contains("tbEcoIndex \"85\" font=black color=#f44336", screen);
			screen = phone.Do("tap TRASY");
			Assert.Contains("tbDate \"13.12.2026\"", screen);
			Assert.DoesNotContain("row 1:", screen);

			phone.Do("menu refresh");
			// Refresh asks again for the selected period, not for position 0.
			Assert.Equal(2, phone.Backend.Requests.Count(r => r == "GET Data/Android2?DriverId=7&date=1"));
		}

		[Fact]
		public void APeriodWithoutTripsShowsTheNoRoutesText()
		{
			using var phone = new Phone().SignedIn(7, "jan.kowalski");
			phone.Launch();
			phone.Do("tap TRASY");

			var screen = phone.Do("select spinner 4");

			Assert.Contains("tbNoRoutes \"Brak tras w wybranym okresie.\"", screen);
			// The list is made Invisible, not Gone, when the no-routes text shows.
			Assert.Equal(ViewStates.Invisible, phone.View<ListView>("list").Visibility);
		}

		[Fact]
		public void FailedDownloadOffersARetryThatWorksOnceTheBackendAnswers()
		{
			// With no backend, the download at launch fails.
			using var phone = new Phone(withBackend: false).SignedIn(7, "jan.kowalski");

			var screen = phone.Launch();

			Assert.Contains("textViewCont \"Nie udało się pobrać danych.\"", screen);
			phone.StartBackend();
			// The retry button asks again, and with the backend now up the dialog closes and the
			// figures appear.
			screen = phone.Do("tap buttonRight");
			Assert.DoesNotContain("dialog:", screen);
			Assert.Contains("tbEcoIndex \"45\"", screen);

			phone.Do("net off");
			screen = phone.Do("menu refresh");
			Assert.Contains("textViewCont \"Brak połączenia z internetem.\"", screen);
			// With the network off, refresh shows the no-connection text without sending anything,
			// so the retry is the only request the backend ever received.
			Assert.Single(phone.Backend.Requests, r => r.StartsWith("GET Data/Android2"));
		}

		[Fact]
		public void FirstUseGreetsTheDriverAndLeadsToTheTutorialOnce()
		{
			// firstUseSeen false leaves isFirstUse unset, so the greeting appears.
			using var phone = new Phone().SignedIn(9, "anna.nowak", firstUseSeen: false);

			var screen = phone.Launch();

			Assert.Contains("textViewTit \"Witaj anna.nowak\"", screen);
			screen = phone.Do("tap buttonRight");
			Assert.Equal("TutorialActivity", phone.Top);
			Assert.Contains("textView10 \"W ustawieniach włączysz", screen);
			phone.Do("back");
			Assert.Equal("MainActivity", phone.Top);

			// A second launch on the same data folder shows no greeting, so the first-use flag was
			// stored the first time.
			screen = phone.Launch();
			Assert.DoesNotContain("dialog:", screen);
			Assert.DoesNotContain("inroute", screen);
		}
	}
}
