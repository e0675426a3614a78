/*
 * FormatException whose message surrounds the bad value, and optionally a target type name, with
 * fixed text; its StackTrace is trimmed by ReflectionUtil.TrimStackTrace.
 */
using System;

public class TrimmedFormatException : FormatException
{
	internal TrimmedFormatException(string value, string typeName) : base(StringDecryptor.DecryptString375("") + value + StringDecryptor.DecryptString375("") + typeName)
	{
	}

	internal TrimmedFormatException(string value) : base(StringDecryptor.DecryptString376("") + value + StringDecryptor.DecryptString376(""))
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
