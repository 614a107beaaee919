// Stand-in of Android.Graphics and Android.Text: colours, fonts, paints and a canvas that keeps its transform
// (nothing is rendered), spannable text and Html.FromHtml.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Android.Content.Res;
using Java.Lang;

namespace Android.Graphics
{
	public struct Color
	{
		readonly int argb;

		public Color(int argb)
		{
			this.argb = argb;
		}

		public Color(int r, int g, int b) : this(r, g, b, 255)
		{
		}

		public Color(int r, int g, int b, int a)
		{
			argb = (a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff);
		}

		public byte A => (byte)(argb >> 24);
		public byte R => (byte)(argb >> 16);
		public byte G => (byte)(argb >> 8);
		public byte B => (byte)argb;

		public static Color White => new Color(255, 255, 255);
		public static Color Black => new Color(0, 0, 0);
		public static Color Red => new Color(255, 0, 0);

		public int ToArgb() => argb;

		/// <summary>
		/// Unlike Android, whose parseColor needs the leading '#' and also takes names such as
		/// "red", this stub takes hex with or without '#'. A name that is not all hex digits gives
		/// a FormatException, not an ArgumentException.
		/// </summary>
		public static Color ParseColor(string colorString)
		{
			var hex = colorString.TrimStart('#');
			var value = uint.Parse(hex, NumberStyles.HexNumber);
			if (hex.Length == 6)
				value |= 0xff000000;
			else if (hex.Length != 8)
				throw new ArgumentException("Unknown color");
			return new Color((int)value);
		}

		public static implicit operator int(Color color) => color.argb;

		public override string ToString() => A == 255 ? $"#{R:x2}{G:x2}{B:x2}" : $"#{A:x2}{R:x2}{G:x2}{B:x2}";
	}

	public enum TypefaceStyle
	{
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldItalic = 3
	}

	public class Typeface : Java.Lang.Object
	{
		Typeface(string name)
		{
			Name = name;
		}

		/// <summary>The asset path or family the face was made from.</summary>
		public string Name { get; }

		public static Typeface CreateFromAsset(AssetManager mgr, string path)
		{
			if (!mgr.Exists(path))
				throw new RuntimeException("Font asset not found " + path);
			return new Typeface(path);
		}

		/// <summary>
		/// The style argument is ignored in this stub, so a bold or italic request gives the same
		/// face, unlike Android, which applies the style.
		/// </summary>
		public static Typeface Create(string familyName, TypefaceStyle style) => new Typeface(string.IsNullOrEmpty(familyName) ? "sans-serif" : familyName);

		public override string ToString() => Name;
	}

	public class Paint : Java.Lang.Object
	{
		public Color Color { get; set; } = Color.Black;
		public Typeface Typeface { get; private set; }

		public Typeface SetTypeface(Typeface typeface)
		{
			Typeface = typeface;
			return typeface;
		}
	}

	/// <summary>An affine matrix: x' = a x + c y + e, y' = b x + d y + f.</summary>
	public class Matrix : Java.Lang.Object
	{
		internal float A = 1, B, C, D = 1, E, F;

		internal void PreConcat(float a, float b, float c, float d, float e, float f)
		{
			var na = A * a + C * b;
			var nb = B * a + D * b;
			var nc = A * c + C * d;
			var nd = B * c + D * d;
			var ne = A * e + C * f + E;
			var nf = B * e + D * f + F;
			A = na; B = nb; C = nc; D = nd; E = ne; F = nf;
		}

		public void MapPoints(float[] pts)
		{
			for (int i = 0; i + 1 < pts.Length; i += 2) {
				float x = pts[i], y = pts[i + 1];
				pts[i] = A * x + C * y + E;
				pts[i + 1] = B * x + D * y + F;
			}
		}
	}

	public class Canvas : Java.Lang.Object
	{
		readonly Matrix matrix = new Matrix();

		public void Translate(float dx, float dy) => matrix.PreConcat(1, 0, 0, 1, dx, dy);
		public void Scale(float sx, float sy) => matrix.PreConcat(sx, 0, 0, sy, 0, 0);

		/// <summary>The current transform, as getMatrix() gives it.</summary>
		public Matrix Matrix {
			get {
				var copy = new Matrix();
				copy.PreConcat(matrix.A, matrix.B, matrix.C, matrix.D, matrix.E, matrix.F);
				return copy;
			}
		}
	}

	public class Bitmap : Java.Lang.Object
	{
		public sealed class Config : Java.Lang.Object
		{
			readonly string name;

			Config(string name)
			{
				this.name = name;
			}

			public static Config Rgb565 { get; } = new Config("RGB_565");
			public override string ToString() => name;
		}
	}
}

namespace Android.Graphics.Drawables
{
	public class Drawable : Java.Lang.Object
	{
		internal Drawable(int resourceId)
		{
			ResourceId = resourceId;
		}

		internal int ResourceId { get; }
	}
}

namespace Android.Text
{
	public enum SpanTypes
	{
		ExclusiveExclusive = 33
	}

	public interface ISpanned : ICharSequence
	{
	}

	public interface ISpannable : ISpanned
	{
		void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags);
	}

	public class SpannableString : Java.Lang.Object, ISpannable
	{
		readonly string text;
		internal readonly List<(Java.Lang.Object What, int Start, int End)> Spans = new List<(Java.Lang.Object, int, int)>();

		public SpannableString(string source)
		{
			text = source ?? string.Empty;
		}

		public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
		{
			if (start < 0 || end > text.Length || start > end)
				throw new IndexOutOfBoundsException($"setSpan ({start} ... {end}) ends beyond length {text.Length}");
			// The flags are not kept in this stub, unlike Android, which stores them with the
			// span.
			Spans.Add((what, start, end));
		}

		public int Length() => text.Length;

		public ICharSequence SubSequenceFormatted(int start, int end)
		{
			var sub = new SpannableString(text.Substring(start, end - start));
			foreach (var span in Spans.Where(s => s.End > start && s.Start < end))
				sub.Spans.Add((span.What, System.Math.Max(span.Start, start) - start, System.Math.Min(span.End, end) - start));
			return sub;
		}

		public override string ToString() => text;
	}

	public class TextPaint : Android.Graphics.Paint
	{
	}

	public static class Html
	{
		/// <summary>Turns HTML into its displayed text: line breaks and paragraphs become newlines, tags go, entities decode.</summary>
		public static ISpanned FromHtml(string source)
		{
			// Unlike Android, this stub sets no spans for tags such as <b> and keeps only the
			// text. It also trims the result, where Android keeps the trailing newlines that a
			// closing paragraph adds.
			var text = Regex.Replace(source ?? string.Empty, @"\s+", " ");
			text = Regex.Replace(text, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
			text = Regex.Replace(text, @"</p\s*>", "\n\n", RegexOptions.IgnoreCase);
			text = Regex.Replace(text, @"<[^>]*>", string.Empty);
			return new SpannableString(WebUtility.HtmlDecode(text).Trim());
		}
	}
}

namespace Android.Text.Style
{
	public abstract class CharacterStyle : Java.Lang.Object
	{
		public abstract void UpdateDrawState(Android.Text.TextPaint tp);
	}

	public abstract class MetricAffectingSpan : CharacterStyle
	{
		public abstract void UpdateMeasureState(Android.Text.TextPaint p);
	}

	public class TypefaceSpan : MetricAffectingSpan
	{
		public TypefaceSpan(string family)
		{
			Family = family;
		}

		public string Family { get; }

		public override void UpdateDrawState(Android.Text.TextPaint ds) => ds.SetTypeface(Android.Graphics.Typeface.Create(Family, Android.Graphics.TypefaceStyle.Normal));
		public override void UpdateMeasureState(Android.Text.TextPaint paint) => paint.SetTypeface(Android.Graphics.Typeface.Create(Family, Android.Graphics.TypefaceStyle.Normal));
	}

	public class ForegroundColorSpan : CharacterStyle
	{
		public ForegroundColorSpan(int color)
		{
			ForegroundColor = color;
		}

		public int ForegroundColor { get; }

		public override void UpdateDrawState(Android.Text.TextPaint ds) => ds.Color = new Android.Graphics.Color(ForegroundColor);
	}
}

namespace Java.Lang
{
	public class IndexOutOfBoundsException : RuntimeException
	{
		public IndexOutOfBoundsException(string message) : base(message)
		{
		}
	}
}
