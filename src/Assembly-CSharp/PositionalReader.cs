/*
 * Reads a string one character at a time from a movable position and tracks line and column for
 * error messages. Each ReadChar saves the previous line, column and last character, so Rewind can
 * step back exactly one read. ParserFacade uses this to put back the first character of a number
 * or literal.
 */
using System.Text;

internal class PositionalReader
{
    private string text;
    private int length;
    private int position;
    private ParserFacade parser;
    private char lastChar;
    private int line;
    private int column;
    private char previousLastChar;
    private int previousLine;
    private int previousColumn;

    internal PositionalReader(string text, int start, ParserFacade parser)
    {
        this.text = text;
        length = text.Length;
        position = start;
        this.parser = parser;
        lastChar = '\0';
        line = 1;
        column = 0;
    }

    /// <summary>
    /// Scans the whole text from index 0, not from the current position.
    /// </summary>
    internal bool HasNonWhitespace()
    {
        foreach (char ch in text)
        {
            if (!IsWhitespace(ch))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Unlike ReadNonWhitespace, reaching the end returns false with a zero character instead of
    /// throwing.
    /// </summary>
    internal bool TryReadNonWhitespace(out char ch)
    {
        do
        {
            if (position >= length)
            {
                ch = '\0';
                return false;
            }
            ch = ReadChar();
        } while (IsWhitespace(ch));
        return true;
    }

    internal char ReadNonWhitespace()
    {
        char ch;
        do
        {
            ch = ReadChar();
        } while (IsWhitespace(ch));
        return ch;
    }

    internal char ReadChar()
    {
        if (position >= length)
        {
            throw JsonParseException.CreateEndOfInput(parser);
        }
        previousLastChar = lastChar;
        previousLine = line;
        previousColumn = column;
        char ch = text[position];
        position++;
        if (ch == '\n' || ch == '\r')
        {
            if ((ch == '\n' && lastChar != '\r') || (ch == '\r' && lastChar != '\n'))
            {
                line++;
                column = 0;
            }
        }
        else
        {
            column++;
        }
        lastChar = ch;
        return ch;
    }

    /// <summary>
    /// Stops at the first mismatch, with the position already past that character; running out of
    /// text throws instead of returning false.
    /// </summary>
    internal bool ReadExpected(string expected)
    {
        foreach (char ch in expected)
        {
            if (ReadChar() != ch)
            {
                return false;
            }
        }
        return true;
    }

    internal int GetPosition()
    {
        return position;
    }

    internal void Rewind()
    {
        position--;
        lastChar = previousLastChar;
        line = previousLine;
        column = previousColumn;
    }

    internal string GetTextFrom(int start)
    {
        return text.Substring(start, position - start);
    }

    internal string DescribePosition()
    {
        return StringDecryptor.DecryptString367("52luZSA=") + line + StringDecryptor.DecryptString367("") + column;
    }

    /// <summary>
    /// Clamps a window of size characters that ends at the current position; position 3 with size
    /// 10 gives start 0 and size 3. A fixed marker is added at each end where text was cut off.
    /// </summary>
    internal string GetContextAround(int size)
    {
        int start = position - size;
        if (start < 0)
        {
            size += start;
            start = 0;
        }
        if (start + size > length)
        {
            size = length - start;
        }
        if (size == 0)
        {
            return string.Empty;
        }
        StringBuilder context = new StringBuilder();
        if (start > 0)
        {
            context.Append(StringDecryptor.DecryptString368("ti4u"));
        }
        context.Append(text.Substring(start, size));
        if (start + size < length)
        {
            context.Append(StringDecryptor.DecryptString368("ti4u"));
        }
        return context.ToString();
    }

    private bool IsWhitespace(char ch)
    {
        return ch == ' ' || ch == '\t' || ch == '\n' || ch == '\r';
    }
}
