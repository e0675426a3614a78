public class IndexedCastException : TrimmedInvalidCastException
{
    internal IndexedCastException(string a, string b, string c) : base(StringDecryptor.DecryptString379("") + a + StringDecryptor.DecryptString379("fCBhcyA=") + b + StringDecryptor.DecryptString379("") + c)
	{
	}

	internal IndexedCastException(int a, string b) : base(StringDecryptor.DecryptString380("") + a + StringDecryptor.DecryptString380("9GFzIA==") + b + StringDecryptor.DecryptString380(""))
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
