/*
 * OverflowException naming the value, the target type and its min and max bounds; its StackTrace
 * is trimmed by ReflectionUtil.TrimStackTrace.
 */
using System;

public class TrimmedOverflowException : OverflowException
{
	internal TrimmedOverflowException(string value, string typeName, string min, string max) : base(StringDecryptor.DecryptString377("") + value + StringDecryptor.DecryptString377("") + typeName + StringDecryptor.DecryptString377("") + min + StringDecryptor.DecryptString377("DS4=") + max + StringDecryptor.DecryptString377("fg=="))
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
