/*
 * Checks the settings screen's logout and stored options, the account screen, and two drawing
 * helpers: a mirrored text view and the title typeface spans.
 */
using System.Linq;
using Android.Graphics;
using Android.Text;
using Xunit;

namespace ECO.Tests
{
	public class SettingsTests
	{
		[Fact]
		public void LogoutForgetsTheLoginFinishesTheMainScreenAndLeavesTheSignInScreen()
		{
			using var phone = new Phone().SignedIn(7, "jan.kowalski");
			phone.Launch();
			var screen = phone.Do("menu menu_settings");
			Assert.Contains("title \"USTAWIENIA\" font=bold", screen);

			phone.Do("pref logout");

			Assert.Equal(new[] { "AuthActivity" }, phone.Device.Activities.Select(a => a.GetType().Name));
			Assert.Contains("pl.ecologic.FINISH_ALL_ACTIVITIES_ACTIVITY_ACTION", phone.Device.Broadcasts);
			var prefs = phone.Prefs("userPrefs");
			// Logout removes login and sets isLogged to false but keeps driver_id.
			Assert.False(prefs.Contains("login"));
			Assert.False(prefs.GetBoolean("isLogged", true));
			Assert.Equal(7, prefs.GetInt("driver_id", -1));
			// Only the sign-in screen is left, so back closes the app.
			Assert.Contains("[the app is closed]", phone.Do("back"));

			phone.Launch();
			Assert.Equal("AuthActivity", phone.Top);
		}

		[Fact]
		public void TheOnlyWifiCheckboxIsStoredAndTheTutorialOpensFromSettings()
		{
			using var phone = new Phone().SignedIn(7, "jan.kowalski");
			phone.Launch();
			phone.Do("menu menu_settings");

			var screen = phone.Do("pref only_wifi");

			Assert.Contains("pref only_wifi \"Mapy tras tylko przez Wi-Fi\" [x]", screen);
			// The checkbox is stored in the default preferences, not in userPrefs.
			Assert.True(phone.DefaultPrefs.GetBoolean("only_wifi", false));
			phone.Do("pref tutorial");
			Assert.Equal("TutorialActivity", phone.Top);
			phone.Do("back");
			Assert.Equal("SettingsActivity", phone.Top);
		}

		[Fact]
		public void TheAccountScreenShowsItsTitleAndIconAndCloses()
		{
			using var phone = new Phone().SignedIn(7, "jan.kowalski");
			phone.Launch();

			var screen = phone.Do("start AccountActivity");

			Assert.Contains("title \"MOJE KONTO\" font=bold [up] icon=activity_account_icon", screen);
			phone.Do("menu home");
			Assert.Equal("MainActivity", phone.Top);
		}

		[Fact]
		public void TheMirroredViewDrawsThroughAMirroredCanvas()
		{
			// No backend is needed, since the view only draws.
			using var phone = new Phone(withBackend: false);
			phone.Launch();
			phone.Do("start MirroredActivity");
			var view = phone.Device.Top.Decor.GetChildAt(0);
			var mirrored = Assert.IsType<MirroredTextView>(((Android.Views.ViewGroup)view).GetChildAt(0));
			Assert.Equal(300, mirrored.Width);

			var canvas = new Canvas();
			mirrored.Draw(canvas);

			var point = new float[] { 10, 5 };
			canvas.Matrix.MapPoints(point);
			// The canvas flips across the view's width: x = 10 maps to 300 - 10 = 290, while y
			// stays 5.
			Assert.Equal(new float[] { 290, 5 }, point);
		}

		[Fact]
		public void TitleSpansSetTheTypefaceAndTheWhiteOneAlsoTheColour()
		{
			var bold = Typeface.Create("bold", TypefaceStyle.Normal);
			var paint = new TextPaint();

			new CustomTypefaceSpan(string.Empty, bold).UpdateMeasureState(paint);
			Assert.Same(bold, paint.Typeface);
			// The plain span sets only the typeface during measuring, so the paint stays black.
			Assert.Equal(Color.Black.ToArgb(), paint.Color.ToArgb());

			var white = new TextPaint();
			new CustomTypefaceSpanWhite(string.Empty, bold).UpdateDrawState(white);
			Assert.Same(bold, white.Typeface);
			// The white variant also sets white colour when drawing.
			Assert.Equal(Color.White.ToArgb(), white.Color.ToArgb());
		}
	}
}
