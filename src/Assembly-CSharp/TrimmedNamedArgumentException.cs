/*
 * ArgumentException with the caller's message and a fixed parameter name; its StackTrace is
 * trimmed by ReflectionUtil.TrimStackTrace.
 */
using System;

public class TrimmedNamedArgumentException : ArgumentException
{
	internal TrimmedNamedArgumentException(string message) : base(message, StringDecryptor.DecryptString378("I2V5"))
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
