using UnityEngine;
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using Leguar.TotalJSON;

internal class ReflectionUtil
{
	internal static bool IsSerializableField(FieldInfo a)
	{
		if (a.IsPublic && !a.IsLiteral)
		{
			return true;
		}
		if (a.GetCustomAttributes(typeof(SerializeField), false).Length > 0)
		{
			return true;
		}
		return false;
	}

	internal static JsonValue wk(object a)
	{
		if (a == null)
		{
			return new JNull();
		}
		if (a is JsonValue)
		{
			return (JsonValue)a;
		}
		if (a is string)
		{
			return new JString((string)a);
		}
		if (a is bool)
		{
			return new JBoolean((bool)a);
		}
		if (a is int || a is long || a is float || a is double || a is decimal)
		{
			return new JNumber(((IFormattable)a).ToString(null, CultureInfo.InvariantCulture));
		}
		return null;
	}

	internal static JsonValue wl(object a, FlagHolder b)
	{
		JsonValue value = wk(a);
		if (value != null)
		{
			return value;
		}
		if (a is IList)
		{
			JArray array = new JArray();
			foreach (object item in (IList)a)
			{
				JsonValue itemValue = wl(item, b);
				if (itemValue == null)
				{
					return null;
				}
				array.Add(itemValue);
			}
			return array;
		}
		Type type = a.GetType();
		if (type.IsPrimitive || type.IsEnum)
		{
			return null;
		}
		JSON json = new JSON();
		foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
		{
			if (IsSerializableField(field))
			{
				JsonValue fieldValue = wl(field.GetValue(a), b);
				if (fieldValue == null)
				{
					return null;
				}
				json.Add(field.Name, fieldValue);
			}
		}
		return json;
	}

	internal static string FormatLabel(string a, string b)
	{
		if (a != null)
		{
			return StringDecryptor.DecryptString363("tS0g") + b + StringDecryptor.DecryptString363("") + a + StringDecryptor.DecryptString363("tw==");
		}
		return string.Empty;
	}

	internal static string TrimStackTrace(string a)
	{
		string text = a;
		bool flag = true;
		for (; ; )
		{
			int num = FindLineBreak(text);
			if (num <= 0)
			{
				break;
			}
			flag = false;
			if (!IsInternalFrame(text.Substring(0, num)))
			{
				return text;
			}
			text = text.Substring(num + 1);
		}
        return flag ? a : text;
	}

	private static int FindLineBreak(string a)
	{
		int result = a.IndexOf('\n');
		return result;
	}

	private static bool IsInternalFrame(string a)
	{
		int num = a.IndexOf(StringDecryptor.DecryptString364(""));
		if (num < 0)
		{
			return false;
		}
		int num2 = a.IndexOf('(');
		if (num2 > 0 && num2 < num)
		{
			return false;
		}
		int num3 = a.IndexOf('<');
		if (num3 > 0 && num3 < num)
		{
			return false;
		}
		return true;
	}
}
