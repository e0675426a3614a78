using System;

public class TrimmedArgumentOutOfRangeException : ArgumentOutOfRangeException
{
	internal TrimmedArgumentOutOfRangeException(string a, int b, string c) : base(a, b, c)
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
