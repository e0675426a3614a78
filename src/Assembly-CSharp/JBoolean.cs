/*
 * Wraps one bool as a JSON value: it writes the literal true or false, equals only another
 * JBoolean holding the same value, and converts only to bool, throwing a conversion error for any
 * other target type.
 */
using System;

namespace Leguar.TotalJSON
{
	public class JBoolean : JsonValue
	{
		private bool value;

		internal JBoolean(bool value)
		{
			this.value = value;
		}

		public bool GetValue()
		{
			return value;
		}

		public override bool Equals(object obj)
		{
			return obj is JBoolean && ((JBoolean)obj).value == value;
		}

		public override int GetHashCode()
		{
			return value.GetHashCode();
		}

		internal override void WriteTo(IndentedWriter w)
		{
			w.AppendString(value ? "true" : "false");
		}

		internal override object ConvertTo(Type type, string fullName, ParseOptions options)
		{
			if (type != typeof(bool))
			{
				throw ReflectionArgumentException.CreateConversionError(this, type, fullName);
			}
			return value;
		}
	}
}
