using System;
using Leguar.TotalJSON;

public class TrimmedInvalidCastException : InvalidCastException
{
	internal TrimmedInvalidCastException(string a, JsonValue b, string c, string d) : base(StringDecryptor.DecryptString381("") + a + StringDecryptor.DecryptString381("ECB0byA=") + c + StringDecryptor.DecryptString381("") + b.GetType() + d)
	{
	}

	internal TrimmedInvalidCastException(int a, JsonValue b, string c) : base(StringDecryptor.DecryptString382("") + a + StringDecryptor.DecryptString382("") + c + StringDecryptor.DecryptString382("") + b.GetType())
	{
	}

	protected TrimmedInvalidCastException(string a) : base(a)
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
