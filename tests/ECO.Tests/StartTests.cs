/*
 * Checks a fresh start without a sign-in and how the end-of-route push setting behaves over two
 * starts.
 */
using System.Linq;
using Xunit;

namespace ECO.Tests
{
	public class StartTests
	{
		[Fact]
		public void FreshStartEndsOnTheSignInScreenWithTheSplashGone()
		{
			using var phone = new Phone(withBackend: false);

			var screen = phone.Launch();

			Assert.Equal(new[] { "AuthActivity" }, phone.Device.Activities.Select(a => a.GetType().Name));
			Assert.Contains("login \"Zaloguj\" font=normal", screen);
			// The first start turns push_end_route on and sends no broadcast.
			Assert.True(phone.DefaultPrefs.GetBoolean("push_end_route", false));
			Assert.Empty(phone.Device.Broadcasts);
			Assert.Contains("[the app is closed]", phone.Do("back"));
		}

		[Fact]
		public void ASecondStartKeepsThePushSettingTheUserTurnedOff()
		{
			using var phone = new Phone(withBackend: false);
			phone.Launch();
			phone.DefaultPrefs.Edit().PutBoolean("push_end_route", false).Commit();

			phone.Launch();

			Assert.Equal("AuthActivity", phone.Top);
			// A second start must not reset a value the user already stored.
			Assert.False(phone.DefaultPrefs.GetBoolean("push_end_route", true));
		}
	}
}
