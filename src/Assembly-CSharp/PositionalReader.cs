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

    internal PositionalReader(string a, int b, ParserFacade c)
    {
        text = a;
        length = a.Length;
        position = b;
        parser = c;
        lastChar = '\0';
        line = 1;
        column = 0;
    }

    internal bool HasNonWhitespace()
    {
        string ag = text;
        for (int ah = 0; ah < ag.Length; ah++)
        {
            char ai = ag[ah];
            if (!IsWhitespace(ai))
            {
                return true;
            }
        }
        return false;
    }

    internal bool TryReadNonWhitespace(out char a)
    {
        do
        {
            if (position >= length)
            {
                a = '\0';
                return false;
            }
            a = ReadChar();
        } while (IsWhitespace(a));
        return true;
    }

    internal char ReadNonWhitespace()
    {
        char ag;
        do
        {
            ag = ReadChar();
        } while (IsWhitespace(ag));
        return ag;
    }

    internal char ReadChar()
    {
        if (position >= length)
        {
            throw JsonParseException.CreateNearReader16(parser);
        }
        previousLastChar = lastChar;
        previousLine = line;
        previousColumn = column;
        char ag = text[position];
        position++;
        if (ag == '\n' || ag == '\r')
        {
            if ((ag == '\n' && lastChar != '\r') || (ag == '\r' && lastChar != '\n'))
            {
                line++;
                column = 0;
            }
        }
        else
        {
            column++;
        }
        lastChar = ag;
        return ag;
    }

    internal bool ReadExpected(string a)
    {
        string ag = a;
        for (int ah = 0; ah < ag.Length; ah++)
        {
            char ai = ag[ah];
            if (ReadChar() != ai)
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

    internal string GetTextFrom(int a)
    {
        return text.Substring(a, position - a);
    }

    internal string DescribePosition()
    {
        return StringDecryptor.DecryptString367("52luZSA=") + line + StringDecryptor.DecryptString367("") + column;
    }

    internal string GetContextAround(int a)
    {
        int ag = position - a;
        if (ag < 0)
        {
            a += ag;
            ag = 0;
        }
        if (ag + a > length)
        {
            a = length - ag;
        }
        if (a == 0)
        {
            return string.Empty;
        }
        StringBuilder ah = new StringBuilder();
        if (ag > 0)
        {
            ah.Append(StringDecryptor.DecryptString368("ti4u"));
        }
        ah.Append(text.Substring(ag, a));
        if (ag + a < length)
        {
            ah.Append(StringDecryptor.DecryptString368("ti4u"));
        }
        return ah.ToString();
    }

    private bool IsWhitespace(char a)
    {
        return a == ' ' || a == '\t' || a == '\n' || a == '\r';
    }
}
