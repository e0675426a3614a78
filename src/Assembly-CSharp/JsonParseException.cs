/*
 * Builds error messages for the JSON parser. Each factory adds, where it applies, the position and
 * nearby text from the parser's PositionalReader, and every message ends with a label built from
 * the debug id of the parser or the options, or from null when neither is given. The constructor
 * is private, so instances come only from these factories, and the stack trace is trimmed through
 * ReflectionUtil.
 */
using System;

public class JsonParseException : ArgumentException
{
	public override string StackTrace
	{
		get
		{
			return ReflectionUtil.TrimStackTrace(base.StackTrace);
		}
	}

	private JsonParseException(string message)
		: base(message)
	{
	}

	internal static JsonParseException CreateWithOptions(string msg, ExtendedOptions options)
	{
		string message = msg + DescribeOptions(options);
		return new JsonParseException(message);
	}

	internal static JsonParseException CreateWithReader(string msg, ParserFacade parser)
	{
		PositionalReader reader = parser.GetReader();
		string message = msg + StringDecryptor.DecryptString383("hS0g") + reader.DescribePosition() + DescribeParser(parser);
		return new JsonParseException(message);
	}

	internal static JsonParseException CreateWithContext(string msg, ParserFacade parser)
	{
		PositionalReader reader = parser.GetReader();
		string message = msg + StringDecryptor.DecryptString384("Ui0g") + reader.DescribePosition() + StringDecryptor.DecryptString384("XiBuZWFyOiA=") + reader.GetContextAround(32) + DescribeParser(parser);
		return new JsonParseException(message);
	}

	internal static JsonParseException CreateEndOfInput(ParserFacade parser)
	{
		PositionalReader reader = parser.GetReader();
		string message = StringDecryptor.DecryptString385("") + reader.DescribePosition() + StringDecryptor.DecryptString385("QCBuZWFyOiA=") + reader.GetContextAround(16) + DescribeParser(parser);
		return new JsonParseException(message);
	}

	internal static JsonParseException CreateTrailingText(ParserFacade parser)
	{
		PositionalReader reader = parser.GetReader();
		string message = StringDecryptor.DecryptString386("") + reader.DescribePosition() + StringDecryptor.DecryptString386("sSBuZWFyOiA=") + reader.GetContextAround(32) + DescribeParser(parser);
		return new JsonParseException(message);
	}

	/// <summary>
	/// A null parser still gets the label form, through FormatMessage(null).
	/// </summary>
	private static string DescribeParser(ParserFacade parser)
	{
		if (parser != null)
		{
			return FormatMessage(parser.GetDebugId());
		}
		return FormatMessage(null);
	}

	internal static string DescribeOptions(ExtendedOptions options)
	{
		if (options != null)
		{
			return FormatMessage(options.GetDebugId());
		}
		return FormatMessage(null);
	}

	internal static string FormatMessage(string debugId)
	{
		return ReflectionUtil.FormatLabel(debugId, StringDecryptor.DecryptString387("p2Fyc2U="));
	}
}
