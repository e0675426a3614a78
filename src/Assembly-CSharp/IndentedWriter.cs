/*
 * Builds JSON text in a StringBuilder, adding spaces, line breaks and indentation only when the
 * WriteOptions are pretty. The constructor fixes the indent unit and the line break once; the
 * append methods are then called in document order, and Build returns the text so far. indentLevel
 * is shared state: AppendCharIndented changes it after writing an opening character and
 * IndentAndAppendChar changes it before a closing one, so calls must pair matching positive and
 * negative changes.
 */
using System;
using System.Text;
using Leguar.TotalJSON;

internal class IndentedWriter
{
    private WriteOptions options;
    private StringBuilder builder;
    /// <summary>
    /// Set only in pretty mode: either a fixed tab text or GetIndentSize spaces, so a size of 4
    /// gives four spaces per level.
    /// </summary>
    private string indentString;
    private int indentLevel;
    private string newLine;

    internal IndentedWriter(WriteOptions options)
    {
        this.options = options;
        builder = new StringBuilder();
        if (options.IsPretty())
        {
            if (options.UsesTabs())
            {
                indentString = StringDecryptor.DecryptString360("Wg==");
            }
            else
            {
                indentString = new string(' ', options.GetIndentSize());
            }
            indentLevel = 0;
        }
        newLine = GetNewLine();
    }

    internal void AppendChar(char ch)
    {
        builder.Append(ch);
    }

    internal void AppendCharWithSpace(char ch, bool space)
    {
        builder.Append(ch);
        if (space && options.IsPretty())
        {
            builder.Append(' ');
        }
    }

    internal void AppendString(string text)
    {
        builder.Append(text);
    }

    internal void AppendPair(char open, char close)
    {
        builder.Append(open);
        if (options.IsPretty())
        {
            builder.Append(' ');
        }
        builder.Append(close);
    }

    /// <summary>
    /// Writes the character, then a line break and the new level's indent; at level 0 with a
    /// two-space indent, '{' with +1 gives the brace, a line break and two spaces.
    /// </summary>
    internal void AppendCharIndented(char ch, int indentChange)
    {
        builder.Append(ch);
        if (options.IsPretty())
        {
            builder.Append(newLine);
            indentLevel += indentChange;
            for (int i = 0; i < indentLevel; i++)
            {
                builder.Append(indentString);
            }
        }
    }

    /// <summary>
    /// The line break and indent come before the character, so a closing bracket passed with -1
    /// lands at the outer level.
    /// </summary>
    internal void IndentAndAppendChar(int indentChange, char ch)
    {
        if (options.IsPretty())
        {
            builder.Append(newLine);
            indentLevel += indentChange;
            for (int i = 0; i < indentLevel; i++)
            {
                builder.Append(indentString);
            }
        }
        builder.Append(ch);
    }

    internal bool IsIndentationOff()
    {
        return options.IsIndentationOff();
    }

    internal string Build()
    {
        return builder.ToString();
    }

    /// <summary>
    /// Any format value other than the three handled ones logs an error and falls back to
    /// Environment.NewLine.
    /// </summary>
    private string GetNewLine()
    {
        if (options.GetFormat() == default(WriteOptions.FormatMode))
        {
            return Environment.NewLine;
        }
        else if (options.GetFormat() == WriteOptions.FormatMode.Compact)
        {
            return StringDecryptor.DecryptString361("/A==");
        }
        else if (options.GetFormat() == WriteOptions.FormatMode.Full)
        {
            return StringDecryptor.DecryptString361("+wo=");
        }
        UnityEngine.Debug.LogError(StringDecryptor.DecryptString361(""));
        return Environment.NewLine;
    }

}
