using System;

public class TrimmedFormatException : FormatException
{
	internal TrimmedFormatException(string a, string b) : base(StringDecryptor.DecryptString375("") + a + StringDecryptor.DecryptString375("") + b)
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
