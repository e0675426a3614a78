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
}
