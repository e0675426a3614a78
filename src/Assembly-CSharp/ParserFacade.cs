using System;
using Leguar.TotalJSON;

internal class ParserFacade
{
    private ExtendedOptions settings;
    private PositionalReader reader;

    internal ParserFacade(string a, ExtendedOptions b)
    {
        if (b == null)
        {
            b = new ExtendedOptions();
        }
        settings = b;
        reader = new PositionalReader(a, b.bdb(), this);
    }

    internal PositionalReader GetReader()
    {
        return reader;
    }

    internal bool ContainsNonWhitespace()
    {
        return reader.HasNonWhitespace();
    }

    internal string NormalizeLiteral(string a)
    {
        if (settings.bcz())
        {
            string ag = a.Replace('e', 'E');
            if (ag.Equals(StringDecryptor.DecryptString365("")))
            {
                return StringDecryptor.DecryptString365("");
            }
            else if (ag.Equals(StringDecryptor.DecryptString365("")))
            {
                return StringDecryptor.DecryptString365("");
            }
            else if (ag.Equals(StringDecryptor.DecryptString365("")))
            {
                return StringDecryptor.DecryptString365("");
            }
            else if (ag.Equals(StringDecryptor.DecryptString365("")))
            {
                return StringDecryptor.DecryptString365("");
            }
        }
        return a;
    }

    internal bool IsStrictMode()
    {
        return settings.bdd();
    }

    internal string GetLineSeparator()
    {
        return settings.bdf();
    }

    internal JsonValue ww()
    {
        char ag = reader.ReadNonWhitespace();
        if (ag == '{')
        {
            return JSON.ParseObject(this);
        }
        if (ag == '[')
        {
            return JArray.ParseArray(this, false);
        }
        if (ag == '"')
        {
            return JString.ParseString(this);
        }
        if (ag == '-' || (ag >= '0' && ag <= '9'))
        {
            reader.Rewind();
            return JNumber.ParseNumber(this);
        }
        if (ag == 't' || ag == 'f' || ag == 'n')
        {
            reader.Rewind();
            string ah = ag == 't' ? "true" : ag == 'f' ? "false" : "null";
            if (reader.ReadExpected(ah))
            {
                return ag == 'n' ? (JsonValue)new JNull() : new JBoolean(ag == 't');
            }
        }
        throw JsonParseException.CreateWithContext("No JSON value starts with " + reader.GetTextFrom(reader.GetPosition() - 1), this);
    }
}
