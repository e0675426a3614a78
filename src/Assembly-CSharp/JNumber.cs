/*
 * Keeps a JSON number as its input text and converts it only on request, so it writes back
 * unchanged and equality compares text, making 1 and 1.0 unequal. ParseNumber keeps the run of
 * sign, digit, dot and exponent characters once that run parses as a double. The integer getters
 * pass through decimal to reject fractions and out-of-range values; the other getters parse the
 * text with the invariant culture.
 */
using System;
using System.Globalization;

namespace Leguar.TotalJSON
{
	public class JNumber : JsonValue
	{
		private string text;

		internal JNumber(string text)
		{
			this.text = text;
		}

		public int ToInt32()
		{
			return (int)ToIntegral("int", int.MinValue, int.MaxValue);
		}

		public long ToInt64()
		{
			return (long)ToIntegral("long", long.MinValue, long.MaxValue);
		}

		public float ToSingle()
		{
			return float.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		public double ToDouble()
		{
			return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		public decimal ToDecimal()
		{
			return decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		private decimal ToIntegral(string type, decimal min, decimal max)
		{
			decimal value;
			// Decimal holds the digits exactly, so 3.0 passes because it truncates to itself,
			// while 3.5 gives a format error.
			if (!decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) || value != decimal.Truncate(value))
			{
				throw new TrimmedFormatException(text, type);
			}
			// For int, 3000000000 is whole but above 2147483647, so it throws the overflow
			// exception carrying both limits as invariant text.
			if (value < min || value > max)
			{
				throw new TrimmedOverflowException(text, type, min.ToString(CultureInfo.InvariantCulture), max.ToString(CultureInfo.InvariantCulture));
			}
			return value;
		}

		public override bool Equals(object obj)
		{
			return obj is JNumber && ((JNumber)obj).text == text;
		}

		public override int GetHashCode()
		{
			return text.GetHashCode();
		}

		internal override void WriteTo(IndentedWriter w)
		{
			w.AppendString(text);
		}

		internal override object ConvertTo(Type type, string fullName, ParseOptions options)
		{
			if (type == typeof(int))
			{
				return ToInt32();
			}
			if (type == typeof(long))
			{
				return ToInt64();
			}
			if (type == typeof(float))
			{
				return ToSingle();
			}
			if (type == typeof(double))
			{
				return ToDouble();
			}
			if (type == typeof(decimal))
			{
				return ToDecimal();
			}
			throw ReflectionArgumentException.CreateConversionError(this, type, fullName);
		}

		internal static JNumber ParseNumber(ParserFacade parser)
		{
			PositionalReader reader = parser.GetReader();
			int start = reader.GetPosition();
			char ch = reader.ReadChar();
			while (ch == '-' || ch == '+' || ch == '.' || ch == 'e' || ch == 'E' || (ch >= '0' && ch <= '9'))
			{
				ch = reader.ReadChar();
			}
			reader.Rewind();
			string text = reader.GetTextFrom(start);
			double value;
			// The character filter alone lets runs such as 1-2 through, so the run must also parse
			// as a double; the text is stored, not that double.
			if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
			{
				throw JsonParseException.CreateWithContext("Not a JSON number: " + text, parser);
			}
			return new JNumber(text);
		}
	}
}
