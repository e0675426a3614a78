/*
 * InvalidCastException describing a failed conversion of the value at a key or an index to a named
 * type, including the value's runtime type, so value must be non-null.
 */
using System;
using Leguar.TotalJSON;

public class TrimmedInvalidCastException : InvalidCastException
{
	internal TrimmedInvalidCastException(string key, JsonValue value, string typeName, string suffix) : base(StringDecryptor.DecryptString381("") + key + StringDecryptor.DecryptString381("ECB0byA=") + typeName + StringDecryptor.DecryptString381("") + value.GetType() + suffix)
	{
	}

	internal TrimmedInvalidCastException(int index, JsonValue value, string typeName) : base(StringDecryptor.DecryptString382("") + index + StringDecryptor.DecryptString382("") + typeName + StringDecryptor.DecryptString382("") + value.GetType())
	{
	}

	/// <summary>
	/// For subclasses such as IndexedCastException that build their own message.
	/// </summary>
	protected TrimmedInvalidCastException(string message) : base(message)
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
