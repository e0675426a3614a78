using System;

public class TrimmedFormatException : FormatException
{
	internal TrimmedFormatException(string a, string b) : base(StringDecryptor.DecryptString375("Q2FuIG5vdCBjb252ZXJ0IG51bWJlciA=") + a + StringDecryptor.DecryptString375("IHRvIA==") + b)
	{
	}

	internal TrimmedFormatException(string a) : base(StringDecryptor.DecryptString376("") + a + StringDecryptor.DecryptString376(""))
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
