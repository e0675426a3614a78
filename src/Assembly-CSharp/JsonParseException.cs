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
		string message = msg + JsonParseException.DescribeOptions(options);
		return new JsonParseException(message);
	}

	internal static JsonParseException CreateWithReader(string msg, ParserFacade reader)
	{
		PositionalReader positionalReader = reader.GetReader();
		string message = msg + StringDecryptor.DecryptString383("hS0g") + positionalReader.DescribePosition() + DescribeReader(reader);
		return new JsonParseException(message);
	}

	internal static JsonParseException CreateWithContext(string msg, ParserFacade reader)
	{
		PositionalReader positionalReader = reader.GetReader();
		string message = msg + StringDecryptor.DecryptString384("Ui0g") + positionalReader.DescribePosition() + StringDecryptor.DecryptString384("XiBuZWFyOiA=") + positionalReader.GetContextAround(32) + DescribeReader(reader);
		return new JsonParseException(message);
	}

	internal static JsonParseException CreateNearReader16(ParserFacade reader)
	{
		PositionalReader positionalReader = reader.GetReader();
		string message = StringDecryptor.DecryptString385("") + positionalReader.DescribePosition() + StringDecryptor.DecryptString385("QCBuZWFyOiA=") + positionalReader.GetContextAround(16) + DescribeReader(reader);
		return new JsonParseException(message);
	}

	internal static JsonParseException CreateNearReader32(ParserFacade reader)
	{
		PositionalReader positionalReader = reader.GetReader();
		string message = StringDecryptor.DecryptString386("") + positionalReader.DescribePosition() + StringDecryptor.DecryptString386("sSBuZWFyOiA=") + positionalReader.GetContextAround(32) + DescribeReader(reader);
		return new JsonParseException(message);
	}

	private static string DescribeReader(ParserFacade reader)
	{
		if (reader != null)
		{
			return FormatMessage(reader.GetLineSeparator());
		}
		return FormatMessage(null);
	}

	internal static string DescribeOptions(ExtendedOptions options)
	{
		if (options != null)
		{
			return FormatMessage(options.bdf());
		}
		return FormatMessage(null);
	}

	internal static string FormatMessage(string optionsString)
	{
		return ReflectionUtil.FormatLabel(optionsString, StringDecryptor.DecryptString387("p2Fyc2U="));
	}
}
