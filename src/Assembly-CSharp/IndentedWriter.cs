using System;
using System.Text;
using Leguar.TotalJSON;

internal class IndentedWriter
{
    private WriteOptions options;
    private StringBuilder builder;
    private string indentString;
    private int indentLevel;
    private string newLine;

    internal IndentedWriter(WriteOptions a)
    {
        options = a;
        builder = new StringBuilder();
        if (a.get_SortKeys())
        {
            if (a.get_EscapeUnicode())
            {
                indentString = StringDecryptor.DecryptString360("Wg==");
            }
            else
            {
                indentString = new string(' ', a.get_IndentSize());
            }
            indentLevel = 0;
        }
        newLine = GetNewLine();
    }

    internal void AppendChar(char a)
    {
        builder.Append(a);
    }

    internal void AppendCharWithSpace(char a, bool b)
    {
        builder.Append(a);
        if (b && options.get_SortKeys())
        {
            builder.Append(' ');
        }
    }

    internal void AppendString(string a)
    {
        builder.Append(a);
    }

    internal void AppendPair(char a, char b)
    {
        builder.Append(a);
        if (options.get_SortKeys())
        {
            builder.Append(' ');
        }
        builder.Append(b);
    }

    internal void AppendCharIndented(char a, int b)
    {
        builder.Append(a);
        if (options.get_SortKeys())
        {
            builder.Append(newLine);
            indentLevel += b;
            for (int ag = 0; ag < indentLevel; ag++)
            {
                builder.Append(indentString);
            }
        }
    }

    internal void IndentAndAppendChar(int a, char b)
    {
        if (options.get_SortKeys())
        {
            builder.Append(newLine);
            indentLevel += a;
            for (int ag = 0; ag < indentLevel; ag++)
            {
                builder.Append(indentString);
            }
        }
        builder.Append(b);
    }

    internal bool IsIndentationOff()
    {
        return options.get_PrettyPrint();
    }

    internal string Build()
    {
        return builder.ToString();
    }

    private string GetNewLine()
    {
        if (options.get_Format() == default(WriteOptions.FormatMode))
        {
            return Environment.NewLine;
        }
        else if (options.get_Format() == WriteOptions.FormatMode.Compact)
        {
            return StringDecryptor.DecryptString361("/A==");
        }
        else if (options.get_Format() == WriteOptions.FormatMode.Full)
        {
            return StringDecryptor.DecryptString361("+wo=");
        }
        UnityEngine.Debug.LogError(StringDecryptor.DecryptString361(""));
        return Environment.NewLine;
    }

}
