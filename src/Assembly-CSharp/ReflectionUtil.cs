/*
 * Converts plain objects to JsonValue trees by reflection and trims library frames from exception
 * stack traces. FromObject tries FromValue for scalars first, then recurses into lists and into
 * serialisable instance fields. A null result anywhere marks an unsupported value and makes the
 * whole conversion null.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using Leguar.TotalJSON;

internal class ReflectionUtil
{
	/// <summary>
	/// Public fields other than constants, plus any field marked with SerializeField.
	/// </summary>
	internal static bool IsSerializableField(FieldInfo field)
	{
		if (field.IsPublic && !field.IsLiteral)
		{
			return true;
		}
		if (field.GetCustomAttributes(typeof(SerializeField), false).Length > 0)
		{
			return true;
		}
		return false;
	}

	internal static JsonValue FromValue(object value)
	{
		if (value == null)
		{
			return new JNull();
		}
		if (value is JsonValue)
		{
			return (JsonValue)value;
		}
		if (value is string)
		{
			return new JString((string)value);
		}
		if (value is bool)
		{
			return new JBoolean((bool)value);
		}
		// Invariant culture keeps a dot as the decimal separator, so 1.5 becomes "1.5" in every
		// locale; other numeric types such as short or uint return null.
		if (value is int || value is long || value is float || value is double || value is decimal)
		{
			return new JNumber(((IFormattable)value).ToString(null, CultureInfo.InvariantCulture));
		}
		return null;
	}

	internal static JsonValue FromObject(object obj, FlagHolder options)
	{
		JsonValue value = FromValue(obj);
		if (value != null)
		{
			return value;
		}
		if (obj is IList)
		{
			JArray array = new JArray();
			foreach (object item in (IList)obj)
			{
				JsonValue itemValue = FromObject(item, options);
				if (itemValue == null)
				{
					return null;
				}
				array.Add(itemValue);
			}
			return array;
		}
		Type type = obj.GetType();
		// Primitives and enums that FromValue does not handle, such as char or any enum, are
		// unsupported.
		if (type.IsPrimitive || type.IsEnum)
		{
			return null;
		}
		JSON json = new JSON();
		foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
		{
			if (IsSerializableField(field))
			{
				JsonValue fieldValue = FromObject(field.GetValue(obj), options);
				if (fieldValue == null)
				{
					return null;
				}
				json.Add(field.Name, fieldValue);
			}
		}
		return json;
	}

	internal static string FormatLabel(string value, string label)
	{
		if (value != null)
		{
			return StringDecryptor.DecryptString363("tS0g") + label + StringDecryptor.DecryptString363("") + value + StringDecryptor.DecryptString363("tw==");
		}
		return string.Empty;
	}

	/// <summary>
	/// Removes leading lines that IsInternalFrame accepts and stops at the first other line; text
	/// with no line break, or with one at index 0, comes back unchanged.
	/// </summary>
	internal static string TrimStackTrace(string stackTrace)
	{
		string text = stackTrace;
		bool untouched = true;
		for (; ; )
		{
			int lineEnd = FindLineBreak(text);
			if (lineEnd <= 0)
			{
				break;
			}
			untouched = false;
			if (!IsInternalFrame(text.Substring(0, lineEnd)))
			{
				return text;
			}
			text = text.Substring(lineEnd + 1);
		}
        return untouched ? stackTrace : text;
	}

	private static int FindLineBreak(string text)
	{
		return text.IndexOf('\n');
	}

	/// <summary>
	/// A frame is internal only if it contains a fixed marker and no '(' or '&lt;' appears before
	/// it after index 0.
	/// </summary>
	private static bool IsInternalFrame(string line)
	{
		int marker = line.IndexOf(StringDecryptor.DecryptString364(""));
		if (marker < 0)
		{
			return false;
		}
		int paren = line.IndexOf('(');
		if (paren > 0 && paren < marker)
		{
			return false;
		}
		int angle = line.IndexOf('<');
		if (angle > 0 && angle < marker)
		{
			return false;
		}
		return true;
	}
}
