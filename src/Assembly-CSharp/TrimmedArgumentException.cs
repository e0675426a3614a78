/*
 * ArgumentException with a message and a parameter name whose StackTrace omits internal frames
 * through ReflectionUtil.TrimStackTrace.
 */
using System;

public class TrimmedArgumentException : ArgumentException
{
	internal TrimmedArgumentException(string message, string paramName) : base(message, paramName)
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
