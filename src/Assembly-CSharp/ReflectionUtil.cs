using UnityEngine;
using System;
using System.Reflection;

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
