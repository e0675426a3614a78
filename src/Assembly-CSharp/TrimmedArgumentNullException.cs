using System;

public class TrimmedArgumentNullException : ArgumentNullException
{
	internal TrimmedArgumentNullException(string a, string b) : base(a, b)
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
