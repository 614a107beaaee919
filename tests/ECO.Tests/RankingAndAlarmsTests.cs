/*
 * Checks the ranking in the sliding menu and the alarms screen. The ranking tests cover the
 * signed-in driver's highlight, row reuse on refresh and the refresh panel shown when the download
 * fails. The alarms tests cover icons per type, the unread marker, the empty text and the error
 * dialog.
 */
using System.Linq;
using Android.Views;
using Android.Widget;
using Xunit;

namespace ECO.Tests
{
	public class RankingAndAlarmsTests
	{
		/// <summary>
		/// Cuts the rendered screen down to the open sliding menu.
		/// </summary>
		static string Menu(string screen) => screen.Substring(screen.IndexOf("sliding menu (open):"));

		[Fact]
		public void TheRankingHighlightsTheSignedInDriverAlsoAfterADownloadReusesTheRows()
		{
			using var phone = new Phone().SignedIn(7, "jan.kowalski");
			phone.Launch();

			var menu = Menu(phone.Do("menu home"));

			// Other drivers get blue text on the inactive background. The signed-in driver at
			// position 5 gets white text on the active one, and positions are padded to two digits
			// while 123 keeps its three.
			Assert.Contains("tb_rank_position \"01\" font=black color=#1e89e4 bg=bg_drivers_disactive", menu);
			Assert.Contains("tb_rank_position \"05\" font=black color=#ffffff bg=bg_drivers_active", menu);
			Assert.Contains("tb_rank_name \"jan.kowalski\" font=normal", menu);
			Assert.Contains("tb_rank_position \"123\" font=black color=#1e89e4 bg=bg_drivers_disactive", menu);

			var row = phone.View<ListView>("lv").GetChildAt(1);
			menu = Menu(phone.Do("tap ic_refresh"));
			// After a refresh the same row view is reused and still highlighted, so the highlight
			// is set on every bind and not only on a new row.
			Assert.Same(row, phone.View<ListView>("lv").GetChildAt(1));
			Assert.Contains("tb_rank_position \"05\" font=black color=#ffffff bg=bg_drivers_active", menu);
			Assert.Equal(2, phone.Backend.Requests.Count(r => r == "GET Data/Rank?DriverId=7"));
			// The refresh adds no second menu fragment.
			Assert.Single(((MainActivity)phone.Device.Top).SupportFragments.Fragments.OfType<LeftMenuFragment>());

			// A second home tap closes the menu.
			Assert.DoesNotContain("sliding menu", phone.Do("menu home"));
		}

		[Fact]
		public void WithoutARankingTheRefreshPanelShowsAndItsButtonAsksAgain()
		{
			using var phone = new Phone(withBackend: false).SignedIn(7, "jan.kowalski");
			phone.Launch();
			// Dismisses the dialog from the failed main-screen download.
			phone.Do("tap buttonLeft");

			var menu = Menu(phone.Do("menu home"));

			Assert.Contains("refreshContainer\n      tbrefreshText \"Nie udało się pobrać rankingu.\"", menu);
			// While the refresh panel shows, the ranking list is made Invisible.
			Assert.Equal(ViewStates.Invisible, phone.View<ListView>("lv").Visibility);
			phone.StartBackend();
			menu = Menu(phone.Do("tap refreshBt"));
			Assert.DoesNotContain("refreshContainer", menu);
			Assert.Contains("tb_rank_name \"jan.kowalski\"", menu);
		}

		[Fact]
		public void AlarmsShowEachTypesTextAndIconAndMarkOnlyTheUnreadOnes()
		{
			using var phone = new Phone().SignedIn(7, "jan.kowalski");
			phone.Launch();

			var screen = phone.Do("menu alarms");

			Assert.Equal("AlarmsActivity", phone.Top);
			Assert.Contains("GET Data/Alarms?DriverId=7", phone.Backend.Requests);
			var rows = screen.Substring(screen.IndexOf("alarms_list"));
			// Only the first alarm carries the newAlarmStatus marker, and each type has its own
			// icon.
			Assert.Contains("row 0:\n    newAlarmStatus\n    img_alarm_type img=icon_evt_obd_online\n    tb_alarm_date \"14.12.2026 07:35\" font=bold\n    tb_alarm_desc \"Wpięcie urządzenia\"", rows);
			Assert.Contains("row 1:\n    img_alarm_type img=icon_evt_obd\n    tb_alarm_date \"13.12.2026 09:40\" font=bold\n    tb_alarm_desc \"OBD\" font=normal", rows);
			Assert.Contains("row 2:\n    img_alarm_type img=icon_evt_obd_offline\n    tb_alarm_date \"12.12.2026 18:02\" font=bold\n    tb_alarm_desc \"Wypięcie urządzenia\"", rows);
			Assert.DoesNotContain("no_alarms", screen);

			phone.Do("menu home");
			Assert.Equal("MainActivity", phone.Top);
		}

		[Fact]
		public void ADriverWithoutAlarmsSeesTheNoAlarmsText()
		{
			using var phone = new Phone().SignedIn(9, "anna.nowak");
			phone.Launch();

			var screen = phone.Do("menu alarms");

			Assert.Contains("no_alarms \"Brak alarmów\" font=bold", screen);
			// With no alarms, the list is made Invisible behind the text.
			Assert.Equal(ViewStates.Invisible, phone.View<ListView>("alarms_list").Visibility);
		}

		[Fact]
		public void TheAlarmsErrorDialogRetriesOrClosesTheScreen()
		{
			using var phone = new Phone().SignedIn(7, "jan.kowalski");
			phone.Launch();
			phone.StopBackend();

			var screen = phone.Do("menu alarms");
			Assert.Contains("textViewCont \"Nie udało się pobrać danych.\"", screen);
			screen = phone.Do("tap buttonRight");
			// Retry while the backend is still down shows the same dialog again.
			Assert.Contains("textViewCont \"Nie udało się pobrać danych.\"", screen);

			phone.Do("tap buttonLeft");
			// The left button closes the alarms screen, leaving only the main screen.
			Assert.Equal(new[] { "MainActivity" }, phone.Device.Activities.Select(a => a.GetType().Name));
		}
	}
}
