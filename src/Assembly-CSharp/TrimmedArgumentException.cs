using System;

public class TrimmedArgumentException : ArgumentException
{
	internal TrimmedArgumentException(string a, string b) : base(a, b)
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
