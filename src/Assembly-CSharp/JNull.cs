/*
 * Represents the JSON null value. All JNull instances are equal and share one fixed hash, it
 * writes as null, and it converts to null except for non-nullable value types.
 */
using System;

namespace Leguar.TotalJSON
{
	public class JNull : JsonValue
	{
		public override bool Equals(object obj)
		{
			return obj is JNull;
		}

		public override int GetHashCode()
		{
			return 109;
		}

		internal override void WriteTo(IndentedWriter w)
		{
			w.AppendString("null");
		}

		internal override object ConvertTo(Type type, string fullName, ParseOptions options)
		{
			// Converting to int throws, while int? or string get null.
			if (type.IsValueType && Nullable.GetUnderlyingType(type) == null)
			{
				throw ReflectionArgumentException.CreateConversionError(this, type, fullName);
			}
			return null;
		}
	}
}
