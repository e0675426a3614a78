/*
 * ArgumentNullException that takes the parameter name and then the message, with its StackTrace
 * trimmed by ReflectionUtil.TrimStackTrace.
 */
using System;

public class TrimmedArgumentNullException : ArgumentNullException
{
	internal TrimmedArgumentNullException(string paramName, string message) : base(paramName, message)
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
