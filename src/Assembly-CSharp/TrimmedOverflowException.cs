using System;

public class TrimmedOverflowException : OverflowException
{
	internal TrimmedOverflowException(string a, string b, string c, string d) : base(StringDecryptor.DecryptString377("") + a + StringDecryptor.DecryptString377("") + b + StringDecryptor.DecryptString377("") + c + StringDecryptor.DecryptString377("DS4=") + d + StringDecryptor.DecryptString377("fg=="))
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
