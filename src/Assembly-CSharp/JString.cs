using System;
using System.Globalization;
using System.Text;

namespace Leguar.TotalJSON
{
	public class JString : JsonValue
	{
		private string value;

		internal JString(string value)
		{
			this.value = value;
		}

		public string GetValue()
		{
			return value;
		}

		public override bool Equals(object obj)
		{
			return obj is JString && ((JString)obj).value == value;
		}

		public override int GetHashCode()
		{
			return value.GetHashCode();
		}

		internal override void WriteTo(IndentedWriter w)
		{
			w.AppendChar('"');
			foreach (char ch in value)
			{
				char escape = ch == '"' || ch == '\\' ? ch : ch == '\n' ? 'n' : ch == '\r' ? 'r' : ch == '\t' ? 't' : ch < ' ' ? 'u' : '\0';
				if (escape == '\0')
				{
					w.AppendChar(ch);
					continue;
				}
				w.AppendChar('\\');
				w.AppendChar(escape);
				if (escape == 'u')
				{
					w.AppendString(((int)ch).ToString("x4"));
				}
			}
			w.AppendChar('"');
		}

		internal override object ConvertTo(Type type, string fullName, ParseOptions options)
		{
			if (type != typeof(string))
			{
				throw ReflectionArgumentException.CreateConversionError(this, type, fullName);
			}
			return value;
		}

		internal static JString ParseString(ParserFacade parser)
		{
			PositionalReader reader = parser.GetReader();
			StringBuilder builder = new StringBuilder();
			// The first character read counts as content, so the caller must already have consumed
			// the opening quote.
			char ch = reader.ReadChar();
			while (ch != '"')
			{
				builder.Append(ch == '\\' ? ReadEscape(parser) : ch);
				ch = reader.ReadChar();
			}
			return new JString(builder.ToString());
		}

		private static char ReadEscape(ParserFacade parser)
		{
			PositionalReader reader = parser.GetReader();
			int start = reader.GetPosition();
			switch (reader.ReadChar())
			{
				case '"':
					return '"';
				case '\\':
					return '\\';
				case '/':
					return '/';
				case 'b':
					return '\b';
				case 'f':
					return '\f';
				case 'n':
					return '\n';
				case 'r':
					return '\r';
				case 't':
					return '\t';
				case 'u':
					for (int i = 0; i < 4; i++)
					{
						reader.ReadChar();
					}
					int code;
					if (int.TryParse(reader.GetTextFrom(start + 1), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out code))
					{
						return (char)code;
					}
					break;
			}
			throw JsonParseException.CreateWithContext("Not a JSON escape: \\" + reader.GetTextFrom(start), parser);
		}
	}
}
