using System;
using UnityEngine;
using Leguar.TotalJSON;

namespace Leguar.TotalJSON
{
    public class JSONKeyNotFoundException : System.Collections.Generic.KeyNotFoundException
    {
    	internal JSONKeyNotFoundException(string a) : base(a)
		{
		}

		public override string StackTrace
		{
			get
			{
				return global::ReflectionUtil.TrimStackTrace(base.StackTrace);
			}
		}    
    }
}

public class ReflectionArgumentException : ArgumentException
{
	private ReflectionArgumentException(string a) : base(a)
	{
	}

	public override string StackTrace
	{
		get
		{
			return ReflectionUtil.TrimStackTrace(base.StackTrace);
		}
	}

	internal static ReflectionArgumentException CreateTypeError(Type a, string b)
	{
		string text = StringDecryptor.DecryptString369("") + a + StringDecryptor.DecryptString369("LQ==") + FieldSuffix(b) + StringDecryptor.DecryptString369("");
		return new ReflectionArgumentException(text);
	}

	internal static ReflectionArgumentException CreateTypeNotSupported(Type a, string b)
	{
		string text = StringDecryptor.DecryptString370("") + a + StringDecryptor.DecryptString370("xg==") + FieldSuffix(b) + StringDecryptor.DecryptString370("");
		return new ReflectionArgumentException(text);
	}

	internal static ReflectionArgumentException CreateConversionError(JsonValue a, Type b, string c)
	{
		string text = StringDecryptor.DecryptString371("") + a.GetType() + StringDecryptor.DecryptString371("") + b + StringDecryptor.DecryptString371("Sg==") + FieldSuffix(c);
		return new ReflectionArgumentException(text);
	}

	internal static ReflectionArgumentException CreateFieldNotFound(string a, Type b)
	{
		string text = StringDecryptor.DecryptString372("qWFuJ3QgZmluZCBmaWVsZCBuYW1lZCAn") + a + StringDecryptor.DecryptString372("") + b + StringDecryptor.DecryptString372("");
		return new ReflectionArgumentException(text);
	}

	internal static ReflectionArgumentException CreateTypeNotFound(Type a)
	{
		string text = StringDecryptor.DecryptString373("") + a + StringDecryptor.DecryptString373("");
		return new ReflectionArgumentException(text);
	}

	private static string FieldSuffix(string a)
	{
		return !string.IsNullOrEmpty(a) ? (StringDecryptor.DecryptString374("TyhmaWVsZCAi") + a + StringDecryptor.DecryptString374("TSk=")) : string.Empty;
	}
}
