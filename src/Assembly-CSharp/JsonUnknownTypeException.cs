/// <summary>
/// Reports a value that could not be turned into a JSON value and puts its runtime type into the
/// message, so value must not be null.
/// </summary>
public class JsonUnknownTypeException : TrimmedArgumentException
{
	public override string StackTrace
	{
		get
		{
			return ReflectionUtil.TrimStackTrace(base.StackTrace);
		}
	}

	internal JsonUnknownTypeException(object value, string paramName)
		: base(StringDecryptor.DecryptString390("6mFyYW1ldGVyIG9iamVjdCBpcyB1bmtub3duIHR5cGUgJw==") + value.GetType().ToString() + StringDecryptor.DecryptString390("nQ=="), paramName)
	{
	}
}
