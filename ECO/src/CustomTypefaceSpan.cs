/*
 * Provides two text spans that draw and measure their characters with a given Typeface object
 * instead of looking one up from the family name passed to the base TypefaceSpan. Both override
 * the draw and measure hooks to call a private static helper on the paint. The white variant also
 * sets the paint color to white.
 */
using Android.Text;
using Android.Text.Style;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Android.Graphics;

namespace ECO
{
	public class CustomTypefaceSpan : TypefaceSpan
	{
		private readonly Typeface newType;

		public CustomTypefaceSpan (string family, Typeface type) : base(family)
		{
			newType = type;
		}

		public override void UpdateDrawState (Android.Text.TextPaint ds)
		{
			applyCustomTypeFace (ds, newType);
		}

		/// <summary>
		/// The measure pass must use the same typeface as the draw pass, or layout would size the
		/// text for one font and then draw it in another.
		/// </summary>
		public override void UpdateMeasureState (Android.Text.TextPaint paint)
		{
			applyCustomTypeFace (paint, newType);
		}

		private static void applyCustomTypeFace (Paint paint, Typeface tf)
		{
			paint.SetTypeface (tf);
		}
	}

	public class CustomTypefaceSpanWhite : TypefaceSpan
	{
		private readonly Typeface newType;

		public CustomTypefaceSpanWhite (string family, Typeface type) : base(family)
		{
			newType = type;
		}

		public override void UpdateDrawState (Android.Text.TextPaint ds)
		{
			applyCustomTypeFace (ds, newType);
		}

		public override void UpdateMeasureState (Android.Text.TextPaint paint)
		{
			applyCustomTypeFace (paint, newType);
		}

		private static void applyCustomTypeFace (Paint paint, Typeface tf)
		{
			paint.SetTypeface (tf);
			// This runs for both the draw and the measure paints; only drawing shows the color.
			paint.Color = Android.Graphics.Color.White;
		}
	}
}
