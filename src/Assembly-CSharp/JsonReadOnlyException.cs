/*
 * Thrown on attempts to change a read-only JSON container; its stack trace is trimmed through
 * ReflectionUtil.
 */
using System;

public class JsonReadOnlyException : Exception
{
	public override string StackTrace
	{
		get
		{
			return ReflectionUtil.TrimStackTrace(base.StackTrace);
		}
	}

	internal JsonReadOnlyException(string message)
		: base(message)
	{
	}
}
