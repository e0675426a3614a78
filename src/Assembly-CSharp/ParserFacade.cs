/*
 * Holds the parse settings and a PositionalReader over the input text, and dispatches parsing on
 * the first non-whitespace character. Null options are replaced by a default ExtendedOptions, and
 * reading begins at the options' start position. The JSON, JArray, JString and JNumber parsers
 * receive this object, so they all share the same reader and settings.
 */
using System;
using Leguar.TotalJSON;

internal class ParserFacade
{
    private ExtendedOptions settings;
    private PositionalReader reader;

    internal ParserFacade(string text, ExtendedOptions options)
    {
        if (options == null)
        {
            options = new ExtendedOptions();
        }
        settings = options;
        reader = new PositionalReader(text, options.GetStartPosition(), this);
    }

    internal PositionalReader GetReader()
    {
        return reader;
    }

    internal bool ContainsNonWhitespace()
    {
        return reader.HasNonWhitespace();
    }

    /// <summary>
    /// When normalisation is on, 'e' is replaced by 'E', and a match with one of four fixed texts
    /// returns a fixed replacement; any other literal comes back unchanged.
    /// </summary>
    internal string NormalizeLiteral(string literal)
    {
        if (settings.NormalizesLiterals())
        {
            string upper = literal.Replace('e', 'E');
            if (upper.Equals(StringDecryptor.DecryptString365("")))
            {
                return StringDecryptor.DecryptString365("");
            }
            else if (upper.Equals(StringDecryptor.DecryptString365("")))
            {
                return StringDecryptor.DecryptString365("");
            }
            else if (upper.Equals(StringDecryptor.DecryptString365("")))
            {
                return StringDecryptor.DecryptString365("");
            }
            else if (upper.Equals(StringDecryptor.DecryptString365("")))
            {
                return StringDecryptor.DecryptString365("");
            }
        }
        return literal;
    }

    internal bool AllowsTrailingText()
    {
        return settings.AllowsTrailingText();
    }

    internal string GetDebugId()
    {
        return settings.GetDebugId();
    }

    internal JsonValue ParseValue()
    {
        char ch = reader.ReadNonWhitespace();
        if (ch == '{')
        {
            return JSON.ParseObject(this);
        }
        if (ch == '[')
        {
            return JArray.ParseArray(this, false);
        }
        if (ch == '"')
        {
            return JString.ParseString(this);
        }
        // Rewind puts the sign or digit back so that JNumber.ParseNumber reads the whole number.
        if (ch == '-' || (ch >= '0' && ch <= '9'))
        {
            reader.Rewind();
            return JNumber.ParseNumber(this);
        }
        if (ch == 't' || ch == 'f' || ch == 'n')
        {
            reader.Rewind();
            string literal = ch == 't' ? "true" : ch == 'f' ? "false" : "null";
            // A partial match such as tru followed by another character falls through to the
            // exception.
            if (reader.ReadExpected(literal))
            {
                return ch == 'n' ? (JsonValue)new JNull() : new JBoolean(ch == 't');
            }
        }
        // The message shows the last character read.
        throw JsonParseException.CreateWithContext("No JSON value starts with " + reader.GetTextFrom(reader.GetPosition() - 1), this);
    }
}
