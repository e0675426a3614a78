/*
 * ArgumentOutOfRangeException that records the parameter name, the offending int value and a
 * message, with its StackTrace trimmed by ReflectionUtil.TrimStackTrace.
 */
using System;

public class TrimmedArgumentOutOfRangeException : ArgumentOutOfRangeException
{
	internal TrimmedArgumentOutOfRangeException(string paramName, int actualValue, string message) : base(paramName, actualValue, message)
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
