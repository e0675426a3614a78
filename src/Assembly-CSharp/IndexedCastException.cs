/// <summary>
/// InvalidCastException variant whose message is built from a key or an index plus a type name,
/// using the protected message constructor of TrimmedInvalidCastException.
/// </summary>
public class IndexedCastException : TrimmedInvalidCastException
{
    internal IndexedCastException(string key, string typeName, string suffix) : base(StringDecryptor.DecryptString379("") + key + StringDecryptor.DecryptString379("fCBhcyA=") + typeName + StringDecryptor.DecryptString379("") + suffix)
	{
	}

	internal IndexedCastException(int index, string typeName) : base(StringDecryptor.DecryptString380("") + index + StringDecryptor.DecryptString380("9GFzIA==") + typeName + StringDecryptor.DecryptString380(""))
	{
	}

	/// <summary>
	/// Internal frames are removed by ReflectionUtil.TrimStackTrace.
	/// </summary>
	public override string StackTrace
	{
		get
		{
			return ReflectionUtil.TrimStackTrace(base.StackTrace);
		}
	}
}
