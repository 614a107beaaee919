/*
 * Covers signing in by a TransID code through the web page, failures with unknown codes, a
 * cancelled page or no network, and the driver picker. A known code stores the driver and opens
 * the main screen. Monitoring is switched on only for the driver the backend marks as monitored.
 */
using System.Linq;
using Xunit;

namespace ECO.Tests
{
	public class SignInTests
	{
		[Theory]
		[InlineData("TX-7001", 7, "jan.kowalski", true)]
		[InlineData("TX-9002", 9, "anna.nowak", false)]
		public void AKnownCodeSignsTheDriverInAndSwitchesMonitoringOnlyForAMonitoredDriver(string code, int id, string login, bool monitored)
		{
			using var phone = new Phone();
			phone.Launch();

			phone.Do("tap login");
			Assert.Equal("ActivityWeb", phone.Top);
			phone.Do("type code " + code);
			var screen = phone.Do("tap ok");

			Assert.Contains("GET Login/VerifyTrans?code=" + code, phone.Backend.Requests);
			Assert.Equal(new[] { "MainActivity" }, phone.Device.Activities.Select(a => a.GetType().Name));
			Assert.Contains($"textViewTit \"Witaj {login}\"", screen);
			Assert.Contains($"GET Data/Android2?DriverId={id}&date=0", phone.Backend.Requests);
			var prefs = phone.Prefs("userPrefs");
			Assert.Equal(id, prefs.GetInt("driver_id", -1));
			Assert.Equal(login, prefs.GetString("login", null));
			Assert.True(prefs.GetBoolean("isLogged", false));
			// The default is the opposite of the expected value, so a missing monitor key fails
			// the check.
			Assert.Equal(monitored, prefs.GetBoolean("monitor", !monitored));
			Assert.All(new[] { typeof(EcoReceiver), typeof(RestartReceiver), typeof(BootReceiver) },
				receiver => Assert.Equal(monitored, phone.Device.IsReceiverEnabled(receiver)));
			Assert.Equal(monitored, phone.Device.Broadcasts.Contains("eu.minevex.eco.START_ECO"));
		}

		[Fact]
		public void AnUnknownCodeOrACancelledPageSignsNobodyIn()
		{
			using var phone = new Phone();
			phone.Launch();

			phone.Do("tap login");
			// Back on the web page cancels the sign-in and shows the failure dialog.
			var screen = phone.Do("back");
			Assert.Contains("textViewCont \"Nie można było zalogować z użyciem TransID\"", screen);
			phone.Do("tap buttonLeft");

			phone.Do("tap login");
			phone.Do("type code TX-0000");
			screen = phone.Do("tap ok");

			Assert.Equal("AuthActivity", phone.Top);
			Assert.Contains("textViewTit \"Błąd logowania\"", screen);
			Assert.Contains("textViewCont \"Nieprawidłowy kod logowania.\"", screen);
			Assert.Contains("buttonLeft \"OK\"", screen);
			// A failed sign-in never writes isLogged.
			Assert.False(phone.Prefs("userPrefs").Contains("isLogged"));
		}

		[Fact]
		public void OfflineSignInAsksNothingUntilYesIsTappedOnline()
		{
			using var phone = new Phone();
			phone.Launch();
			phone.Do("net off");
			phone.Do("tap login");
			phone.Do("type code TX-7001");

			var screen = phone.Do("tap ok");

			Assert.Contains("textViewCont \"Brak połączenia z internetem. Spróbować ponownie?\"", screen);
			// Offline, the code is not sent; only tapping yes once online sends it.
			Assert.DoesNotContain(phone.Backend.Requests, r => r.StartsWith("GET Login"));
			phone.Do("net on");
			phone.Do("tap Tak");
			Assert.Equal("MainActivity", phone.Top);
		}

		[Fact]
		public void TheDriverChosenInThePickerReachesTheMainScreen()
		{
			using var phone = new Phone();
			phone.Launch();

			var screen = phone.Do("start HomeActivity");
			// Starting HomeActivity shows the driver picker.
			Assert.Equal("LoginActivity", phone.Top);
			Assert.Contains("tbSpinnerItem \"jan.kowalski\"", screen);
			phone.Do("select sprLogin 1");
			phone.Do("tap btLogin");

			// The picker adds the main screen on top of the sign-in screen instead of finishing
			// it.
			Assert.Equal(new[] { "AuthActivity", "MainActivity" }, phone.Device.Activities.Select(a => a.GetType().Name));
			Assert.Contains("GET Data/Android2?DriverId=9&date=0", phone.Backend.Requests);
		}
	}
}
