/*
 * Argument exception for values of an unsupported kind. The two- and three-argument constructors
 * append the offending object's runtime type to the message, so obj must not be null.
 */
using System;

public class JsonTypeException : ArgumentException
{
	public override string StackTrace
	{
		get
		{
			return ReflectionUtil.TrimStackTrace(base.StackTrace);
		}
	}

	internal JsonTypeException(string message)
		: base(message)
	{
	}

	internal JsonTypeException(string message, object obj)
		: base(message + StringDecryptor.DecryptString388("") + obj.GetType())
	{
	}

	internal JsonTypeException(string message, object obj, string paramName)
		: base(message + StringDecryptor.DecryptString389("") + obj.GetType(), paramName)
	{
	}
}
