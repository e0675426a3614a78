/*
 * Exception types for JSON key lookups and reflection errors; their StackTrace drops internal
 * leading frames through ReflectionUtil.TrimStackTrace. ReflectionArgumentException can only be
 * created through its static factories, each of which joins fixed message text with the type,
 * value type or field name involved.
 */
using System;
using Leguar.TotalJSON;

namespace Leguar.TotalJSON
{
    /// <summary>
    /// KeyNotFoundException subclass in the library namespace, with the same trimmed stack trace.
    /// </summary>
    public class JSONKeyNotFoundException : System.Collections.Generic.KeyNotFoundException
    {
    	internal JSONKeyNotFoundException(string message) : base(message)
		{
		}

		public override string StackTrace
		{
			get
			{
				return ReflectionUtil.TrimStackTrace(base.StackTrace);
			}
		}    
    }
}

public class ReflectionArgumentException : ArgumentException
{
	private ReflectionArgumentException(string message) : base(message)
	{
	}

	public override string StackTrace
	{
		get
		{
			return ReflectionUtil.TrimStackTrace(base.StackTrace);
		}
	}

	/// <summary>
	/// The optional field name is appended through FieldSuffix.
	/// </summary>
	internal static ReflectionArgumentException CreateTypeError(Type type, string fieldName)
	{
		string text = StringDecryptor.DecryptString369("") + type + StringDecryptor.DecryptString369("LQ==") + FieldSuffix(fieldName) + StringDecryptor.DecryptString369("");
		return new ReflectionArgumentException(text);
	}

	internal static ReflectionArgumentException CreateTypeNotSupported(Type type, string fieldName)
	{
		string text = StringDecryptor.DecryptString370("") + type + StringDecryptor.DecryptString370("xg==") + FieldSuffix(fieldName) + StringDecryptor.DecryptString370("");
		return new ReflectionArgumentException(text);
	}

	/// <summary>
	/// value must be non-null, since its runtime type is put into the message.
	/// </summary>
	internal static ReflectionArgumentException CreateConversionError(JsonValue value, Type type, string fieldName)
	{
		string text = StringDecryptor.DecryptString371("") + value.GetType() + StringDecryptor.DecryptString371("") + type + StringDecryptor.DecryptString371("Sg==") + FieldSuffix(fieldName);
		return new ReflectionArgumentException(text);
	}

	internal static ReflectionArgumentException CreateFieldNotFound(string fieldName, Type type)
	{
		string text = StringDecryptor.DecryptString372("qWFuJ3QgZmluZCBmaWVsZCBuYW1lZCAn") + fieldName + StringDecryptor.DecryptString372("") + type + StringDecryptor.DecryptString372("");
		return new ReflectionArgumentException(text);
	}

	internal static ReflectionArgumentException CreateTypeNotFound(Type type)
	{
		string text = StringDecryptor.DecryptString373("") + type + StringDecryptor.DecryptString373("");
		return new ReflectionArgumentException(text);
	}

	/// <summary>
	/// Returns an empty string for a null or empty field name, so messages without a field leave
	/// that part out.
	/// </summary>
	private static string FieldSuffix(string fieldName)
	{
		return !string.IsNullOrEmpty(fieldName) ? (StringDecryptor.DecryptString374("TyhmaWVsZCAi") + fieldName + StringDecryptor.DecryptString374("TSk=")) : string.Empty;
	}
}
